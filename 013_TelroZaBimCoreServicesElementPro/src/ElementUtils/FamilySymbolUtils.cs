using Autodesk.Revit.DB;

namespace TelroZa.ElementUtils
{
    public static class FamilySymbolUtils
    {
        /// <summary>
        /// The part type set on the symbol's family (its "Part Type" parameter); Undefined when it has none.
        /// </summary>
        public static PartType GetPartType(this FamilySymbol symbol)
            => (PartType)(symbol.Family?.LookupParameter("Part Type")?.AsInteger() ?? 0);
    }
}
