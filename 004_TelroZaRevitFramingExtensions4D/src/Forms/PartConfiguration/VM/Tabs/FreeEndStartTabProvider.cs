/*
 * Tab for free-end connection sheathing, using the EndConnection\Free-End-Outer-Inner image
 * folder.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {

        public FreeEndStartTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            // The caption comes from FramingLocalizationUtils, not Ac.Mui.Localization.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";
            // Builds the default EndConnectionTree_Tab3 2D and 3D image paths.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        { }
    }
}
