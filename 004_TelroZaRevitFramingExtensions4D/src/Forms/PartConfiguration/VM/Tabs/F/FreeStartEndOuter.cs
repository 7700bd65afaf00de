/*
 * Sets up the outer start-end connection tab with an Ac.Mui localized caption that has no default
 * text, and its own folder under the end connection images.
 */
using Ac.Mui;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            // Same TAG as the inner variant; only the caption and image folder tell the two apart.
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";

            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
