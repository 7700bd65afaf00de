using Ac.Mui;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>Captions of the framing tools, handed on to Ac.Mui (no default: the key itself).</summary>
    public static class FramingLocalizationUtils
    {
        public static string GetString(string key, string defaultValue = null)
        {
            return Localization.GetString(key, defaultValue);
        }
    }
}
