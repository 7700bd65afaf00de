/*
 * Distinguishes default measuring from the measuring of sloped elements.
 */
namespace TelroZa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

public enum MeasurementCategory
{
    Default,
    Sloped
}
