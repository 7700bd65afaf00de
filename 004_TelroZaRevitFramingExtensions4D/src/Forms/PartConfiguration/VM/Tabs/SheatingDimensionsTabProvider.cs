/*
 * Tab for sheathing dimensions, whose tag and image base name are both
 * SheathingDimensionsTree_Tab1.
 */
namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {

        public SheatingDimensionsTabProvider()
        {

            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            // For example, this yields SheathingDimensionsTree_Tab1_2D.png and
            // SheathingDimensionsTree_Tab1_3D.png in the SheatingDimensions folder.
            SetDefaultImages();

        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
        
    }
}
