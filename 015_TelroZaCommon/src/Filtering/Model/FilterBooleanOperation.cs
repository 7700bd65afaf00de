/*
 * How a composite filter combines its children: all or any.
 */
namespace TelroZa.Common.Filtering.Model
{
    public enum FilterBooleanOperation
    {
        And,
        Or
    }
}
