/*
 * Sets up the exterior sheathing nailing tab. The caller supplies localization codes and default
 * texts for both the tab caption and its group box title, while the TAG and the CNC nailing image
 * are fixed.
 */
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            // Each caption is looked up once, when the tab is constructed, from the code and
            // default the caller passed in.
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = Classes.Utils.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
