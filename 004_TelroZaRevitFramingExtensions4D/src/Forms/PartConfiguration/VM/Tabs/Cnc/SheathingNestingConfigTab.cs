/*
 * Sets up the sheathing nesting tab from caller-supplied localization codes and default texts. It
 * derives directly from TreeViewTabProviderBase, so it sets no image path or name and calls no
 * image setup.
 */
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingNestingConfigTab : TreeViewTabProviderBase
    {
        public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "SheathingNestingTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = Classes.Utils.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        }
    }
}
