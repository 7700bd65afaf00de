/*
 * Hands out the stud creator for wall framing, always the custom implementation.
 */
namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Studs;

public static class StudCreatorFactory
{
    public static IStudsCreator Create(WallFramingManager frameManager, FrameBoxes frameBoxes)
    {
        // Each call builds a new creator.
        return new StudsCreatorCustom(frameManager, frameBoxes);
    }
}
