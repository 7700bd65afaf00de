/*
 * Sets up the rotated plates nailing tab with a localized caption, which defaults to the given
 * text, and its own base image in the CNC image folder.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public RotatedPlatesNailingConfigTab()
        {
            TAG = "RotatedPlatesNailingConfigTab";
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");

            BaseImageName = "RotatedPlatesNailing_Tab";

            // Called after BaseImagePath and BaseImageName are both assigned.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
