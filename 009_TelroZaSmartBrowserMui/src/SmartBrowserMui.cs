/*
 * Looks up localized strings for this assembly by code, with a fallback default, and applies
 * localized text to a Windows Forms control through the Localization helper.
 */
using System.Reflection;
using System.Windows;
using Ac.Mui;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace TelroZa.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps GetCurrentMethod resolving to this method, so strings are looked up in
        /// this class's assembly rather than in a caller's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(MethodBase.GetCurrentMethod().DeclaringType.Assembly, mlCode, defaultValue, null, false, false);
        }

        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
