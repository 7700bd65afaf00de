using Ac.Mui;

namespace TelroZa.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The localized text for the code, or defaultValue where no resource holds it.
        /// </summary>
        public static string GetText(string code, string defaultValue) => Localization.GetString(code, defaultValue);
    }
}
