using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;

/// <summary>
/// The document the detail settings windows work on; set when they open.
/// </summary>
public static class DetailSettings
{
    public static Document doc;
}
