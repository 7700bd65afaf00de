/*
 * Declares an empty public class with no fields, properties or methods.
 */
namespace TelroZa.Data4D
{
    public class LayeredHostM
    {
    }
}
