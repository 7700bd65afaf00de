/*
 * Sets up the pads nailing tab with a localized caption and its own base image from the CNC image
 * folder.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";

            // The assignment order differs from the other tabs, but the image call still comes
            // after both image fields are set.
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");

            BaseImageName = "PadsNailing_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
