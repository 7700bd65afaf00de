/*
 * Declares a class with no members, state or behaviour.
 */
namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class TwoArrayNoggingsManager
    {
    }
}
