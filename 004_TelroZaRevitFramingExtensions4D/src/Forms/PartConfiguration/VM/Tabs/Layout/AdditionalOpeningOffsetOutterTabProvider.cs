/*
 * Sets up the outer sheathing tab for additional opening offsets, with a caption from
 * FramingLocalizationUtils and the second sheathing layout image.
 */
using Ac.Mui;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            // Shares this TAG with the inner variant.
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionOuterSheating");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
