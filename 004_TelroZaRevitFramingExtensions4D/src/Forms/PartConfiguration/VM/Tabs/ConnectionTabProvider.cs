/*
 * Tab for T connections of inner sheathing. Its 2D and 3D images are TConnectionTree_Tab1 files in
 * the Tabs\T folder.
 */
namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {

        public ConnectionTabProvider()
        {

            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            // Computes both default images from the folder and base name set above.
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        { }
        
    }
}
