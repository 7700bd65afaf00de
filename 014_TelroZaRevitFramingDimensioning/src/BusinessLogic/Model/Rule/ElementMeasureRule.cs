using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

/// <summary>How an element is measured: the dimension type its dimensions take.</summary>
public class ElementMeasureRule
{
    public DimensionType DimensionType { get; set; }
}
