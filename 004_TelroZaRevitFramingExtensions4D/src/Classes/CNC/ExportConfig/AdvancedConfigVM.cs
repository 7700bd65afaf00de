namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC export configuration edited in the tree configuration window.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
