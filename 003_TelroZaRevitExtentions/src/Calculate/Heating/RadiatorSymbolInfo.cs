/*
 * Holds a Revit family symbol with a power and a length, and renders all three as one
 * semicolon-separated string.
 */
using Autodesk.Revit.DB;

namespace TelroZa.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Reads symbol.Id, so a null symbol passed to the constructor makes this throw.
            return "symbolId=" + symbol.Id + ";Power=" + Power + ";Length=" + Length;
        }
    }
    
}
