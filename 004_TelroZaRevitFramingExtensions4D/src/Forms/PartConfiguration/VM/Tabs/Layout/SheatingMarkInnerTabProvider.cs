/*
 * Sets up the inner sheathing mark tab, with a caption from FramingLocalizationUtils and the first
 * sheathing layout image.
 */
using Ac.Mui;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider()
        {
            // Shares this TAG with the outer variant.
            TAG = "SheatingMarkTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionInnerSheating");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
