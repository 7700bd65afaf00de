/*
 * Sets up a free end-to-end connection tab with an Ac.Mui localization lookup that has no default
 * text, and the image folder for that connection case.
 */
using Ac.Mui;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // The same TAG is used by the start-end inner and outer tabs and the L outer corner
            // tab.
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab4";

            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
