/*
 * Holds a Revit dimension and an independent tag together as one pair, both settable after
 * construction.
 */
using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag(Dimension dimension, IndependentTag tag)
{
    public Dimension Dimension { get; set; } = dimension;

    public IndependentTag Tag { get; set; } = tag;
}
