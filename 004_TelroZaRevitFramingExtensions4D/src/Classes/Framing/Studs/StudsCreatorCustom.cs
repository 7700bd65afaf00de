/*
 * Holds the framing manager and frame boxes a custom stud creator is built with and exposes both
 * read-only; the interface and both dependency classes declare no members.
 */
namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Studs;

public interface IStudsCreator
{
}

public class StudsCreatorCustom : IStudsCreator
{
    public StudsCreatorCustom(WallFramingManager frameManager, FrameBoxes frameBoxes)
    {
        FrameManager = frameManager;
        FrameBoxes = frameBoxes;
    }

    public WallFramingManager FrameManager { get; }
    public FrameBoxes FrameBoxes { get; }
}

public class WallFramingManager
{
}

public class FrameBoxes
{
}
