namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Which nodes of the advanced export settings tree are shown.
    /// </summary>
    public class AdvancedExportSettingsVisibility
    {
    }
}
