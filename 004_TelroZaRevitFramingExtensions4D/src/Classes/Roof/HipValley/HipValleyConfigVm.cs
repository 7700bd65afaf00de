namespace TelroZa.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    /// <summary>Hip and valley rafter configuration.</summary>
    public class HipValleyConfigVm
    {
    }
}
