/*
 * Sets up the inner start-end connection tab with an Ac.Mui localized caption that has no default
 * text, and its own folder under the end connection images.
 */
using Ac.Mui;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            // This TAG is shared with the other end connection tabs and the L corner tab.
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";

            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
