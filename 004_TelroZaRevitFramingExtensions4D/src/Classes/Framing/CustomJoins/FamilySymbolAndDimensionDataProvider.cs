/*
 * Picks a family symbol for a custom join item, sized by either the core layer width or the
 * connecting layer width, and wraps it in a FamilySymbolAndDimensionData.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.Framing.CustomJoins.Interfaces;
using TelroZa.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using TelroZa.Utilities;
using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth,
            double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData famSymDimData;
            // When joined element have different height (depth) from giver
            if (groupItem.JoinItemDefinition.Rotate90 &&
                groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                    !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // The flag is saved and then restored after GetSymbol, so forcing it true affects
                // only this one lookup and later calls see the earlier setting.
                bool isDepthDefinedByExternalSources = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                famSymDimData = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = isDepthDefinedByExternalSources;
            }
            else
            {
                // Reached when the item isn't rotated 90, uses another rotated position, or the
                // connecting width equals zero, so the core layer width is used.
                famSymDimData = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }
            return famSymDimData;
        }
    }
}
