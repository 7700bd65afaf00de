/*
 * Describes the items of a custom framing join: each item pairs how it is placed (turned by 90
 * degrees, and where a turned item sits) with the family it is made of. TypeDefinition finds the
 * document's symbol of that family by comparing each symbol's Width parameter with a requested
 * width through DoubleUtilities.IsDoublesEqual.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TelroZa.Utilities;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public enum JoinItemRotatedPositionType
    {
        Center,
        AutomaticDepthByJoining,
    }

    public class JoinItemDefinition
    {
        public bool Rotate90 { get; set; }
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
    }

    /// <summary>The family a join item is made of; its symbols differ by width.</summary>
    public class TypeDefinition
    {
        /// <summary>
        /// GetSymbol skips any symbol without a parameter of this name, whatever its family.
        /// </summary>
        public const string WidthParameterName = "Width";

        public string FamilyName { get; set; }
        public bool IsDepthDefinedByExternalSources { get; set; }

        /// <summary>The document's symbol of this family whose width matches, or null.</summary>
        public FamilySymbol GetSymbol(Document doc, double width)
            => new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .FirstOrDefault(x => x.FamilyName == FamilyName && x.LookupParameter(WidthParameterName) is Parameter p
                    && DoubleUtilities.IsDoublesEqual(p.AsDouble(), width));

        /// <summary>
        /// Carries only the family name over; IsDepthDefinedByExternalSources is not part of the
        /// result.
        /// </summary>
        public CommonTypeInfoBase ToCommonTypeInfoBase() => new CommonTypeInfoBase { FamilyName = FamilyName };
    }

    public class CustomJoinItemWithType
    {
        public JoinItemDefinition JoinItemDefinition { get; set; } = new JoinItemDefinition();
        public TypeDefinition TypeDefinition { get; set; }
    }

    public class CustomConnectionBase
    {
        public CustomConnectionDefinition Definition { get; set; }
    }

    public class CustomConnectionDefinition
    {
        public List<CustomJoinItemWithType> Items { get; set; }
    }
}
