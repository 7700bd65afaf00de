/*
 * Sets up the interior sheathing nailing tab the same way as the exterior one, differing only in
 * its TAG. The caller passes localization codes and default texts for the caption and the group
 * box title.
 */
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = Classes.Utils.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Called once both image fields hold their values.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
