/*
 * Tab for the special sheathing layout split settings, with Sheathing_LayoutTree_Tab2 images in
 * the SheathingLayout folder.
 */
namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {

        public SplitSettingsTabProvider()
        {

            TAG = "SplitSettingsTab";
            // A second argument, Special Layout, is passed along with the resource key.
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSpecialLayout","Special Layout");
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Builds the default 2D and 3D paths of Sheathing_LayoutTree_Tab2.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
        
    }

}
