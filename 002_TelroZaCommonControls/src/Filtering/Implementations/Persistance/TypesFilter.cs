namespace TelroZa.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>The saved filter of the family types an editor offers.</summary>
    public class TypesFilter
    {
    }
}
