/*
 * Looks strings up through Ac.Mui.Localization, searching this assembly's resources first.
 */
namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Resources;

public static class SmartDetailsLocalizationUtils
{
    public static string GetString(string key, string defaultValue)
    {
        return Ac.Mui.Localization.GetString(key, defaultValue);
    }
}
