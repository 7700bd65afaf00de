/*
 * Sets up the siding trimming tab with a localized caption, which defaults to the given text, and
 * its own base image in the CNC image folder.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SidingTrimmingConfigTab()
        {
            TAG = "SidingTrimmingConfigTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSidingTrimming", "Siding Trimming");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

            BaseImageName = "SidingTrimming_Tab";

            // Runs after both image fields are assigned.
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
