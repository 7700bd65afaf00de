namespace TelroZa.Revit.Extentions.Common.Serializations.RuleParameters
{
    /// <summary>A parameter a mark rule reads.</summary>
    public class RuleParameter
    {
    }
}
