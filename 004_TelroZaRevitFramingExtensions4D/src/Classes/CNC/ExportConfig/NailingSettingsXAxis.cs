namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>Nailing along the element's X axis.</summary>
    public class NailingSettingsXAxis
    {
    }
}
