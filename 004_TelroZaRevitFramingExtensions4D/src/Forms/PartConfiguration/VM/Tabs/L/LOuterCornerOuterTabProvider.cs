/*
 * Sets up the outer sheathing tab for an outer corner L connection, with an Ac.Mui localized
 * caption and the L connection image folder.
 */
using Ac.Mui;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider: MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            // Shares the connection settings TAG used by the free end tabs.
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";

            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
