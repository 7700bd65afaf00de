/*
 * Declares a class with no members, state or behaviour.
 */
namespace TelroZa.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
