namespace TelroZa.CompoundStructureExtensions.Common.BaseClasses.Interface
{
    /// <summary>Gives the rule parameters of a mark.</summary>
    public interface IRuleParameterExtendedProvider
    {
    }
}
