using TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>A join item with its type, as found when a join is analysed.</summary>
    public class CustomJoinItemAnalyzed : CustomJoinItemWithType
    {
    }
}
