/*
 * Tab for the outer-corner, inner-sheathing L connection, with LConnectionTree_Tab1 images under
 * Tabs\L.
 */
namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public LOutterCornerInnerTabProvider()
        {

            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            // For example, this yields LConnectionTree_Tab1_2D.png and LConnectionTree_Tab1_3D.png
            // in that folder.
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        { }
       
    }
}
