/*
 * Declares a class with no members, so instances carry no settings.
 */
namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model
{
    public class PlateAdditionalSettings
    {
    }
}
