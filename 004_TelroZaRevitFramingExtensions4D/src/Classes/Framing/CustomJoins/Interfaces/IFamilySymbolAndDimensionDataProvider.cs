/*
 * Contract for resolving the family symbol of a custom join item from the document and the widths
 * of the core layer and the layer it connects to.
 */
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.CustomJoins.Interfaces
{
    public interface IFamilySymbolAndDimensionDataProvider
    {
        FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth);
    }
}
