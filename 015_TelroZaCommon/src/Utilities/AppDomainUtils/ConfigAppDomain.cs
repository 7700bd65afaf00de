using System;
using System.IO;

namespace TelroZa.Utilities.AppDomainUtils
{
    /// <summary>
    /// Add-in wide values the loading add-in puts in the app domain's data (AppDomain.SetData under
    /// these keys), with defaults when it hasn't.
    /// </summary>
    public static class ConfigAppDomain
    {
        public const string HelpUrlKey = "TelroZa.HelpUrl";
        public const string ComponentDisplayNameKey = "TelroZa.ComponentDisplayName";
        public const string SettingsFolderKey = "TelroZa.SettingsFolder";

        /// <summary>The help site's base address followed by the page.</summary>
        public static string GetHelpUrl(string page) => Get(HelpUrlKey, "") + page;

        public static string GetComponentDisplayName() => Get(ComponentDisplayNameKey, "TelroZa");

        public static string GetSettingsFolder() => Get(SettingsFolderKey,
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TelroZa"));

        private static string Get(string key, string defaultValue) => AppDomain.CurrentDomain.GetData(key) as string ?? defaultValue;
    }
}
