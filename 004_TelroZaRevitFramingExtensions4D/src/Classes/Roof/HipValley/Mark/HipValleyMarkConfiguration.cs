namespace TelroZa.Revit.FramingExtensions4D.Classes.Roof.HipValley.Mark
{
    /// <summary>Marking of hip and valley rafters.</summary>
    public class HipValleyMarkConfiguration
    {
    }
}
