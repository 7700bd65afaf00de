/*
 * Sets up the inner sheathing layout tab, with a caption from FramingLocalizationUtils and the
 * first sheathing layout image.
 */
using Ac.Mui;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutInnerTabProvider()
        {
            TAG = "SheathingLayoutTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionInnerSheating");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Tab1 is the image base used by every inner layout tab here, and Tab2 by every outer
            // one.
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
