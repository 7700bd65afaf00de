using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

public static class SmartDetailSupportedCategories
{
    /// <summary>
    /// Fittings that join runs (elbows, tees, crosses, transitions) can carry a detail; caps and
    /// plain parts cannot.
    /// </summary>
    public static bool IsValidFittingPartType(PartType partType)
        => partType is PartType.Elbow or PartType.Tee or PartType.Cross or PartType.Transition;
}
