/*
 * Wraps one family symbol, set once at construction and read through Symbol.
 */
using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    public class FamilySymbolAndDimensionData
    {
        public FamilySymbolAndDimensionData(FamilySymbol symbol)
        {
            Symbol = symbol;
        }

        public FamilySymbol Symbol { get; }
    }
}
