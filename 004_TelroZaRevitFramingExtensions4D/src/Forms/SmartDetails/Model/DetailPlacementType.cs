namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

/// <summary>
/// How a detail family is placed: at a point or along a line.
/// </summary>
public enum DetailPlacementType
{
    Undefined,
    PointBased,
    LineBased
}
