/*
 * Extension methods on the marking layer type give each layer a localized caption and a short
 * position label for CNC export configuration. Both methods switch over the same two enum members,
 * and any other value gets a fixed placeholder instead.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;

namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

public static class MarkingLayerTypeUtils
{
    public static string GetCaption(this MarkingLayerType offsetType)
    {
        switch (offsetType)
        {
            case MarkingLayerType.VerticalNailers_Nr1:
                return FramingLocalizationUtils.GetString("globalCaptionCncVerticalNailers_Nr1", "Vertical Nailers");
            case MarkingLayerType.HorizontalNailers_Nr2:
                return FramingLocalizationUtils.GetString("globalCaptionCncHorizontalNailers_Nr2", "Horizontal Nailers");
            default:
                return "--No Translation--";
        }
    }

    public static string GetPossition(this MarkingLayerType offsetType)
    {
        switch (offsetType)
        {
            case MarkingLayerType.VerticalNailers_Nr1:
                // Position labels are digit strings matching each member's numeric suffix, so
                // VerticalNailers_Nr1 gives "1".
                return "1";
            case MarkingLayerType.HorizontalNailers_Nr2:
                return "2";
            default:
                return "-";
        }
    }
}
