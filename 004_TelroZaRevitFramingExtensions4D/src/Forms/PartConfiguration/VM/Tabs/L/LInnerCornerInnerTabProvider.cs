/*
 * Tab for the inner-corner, inner-sheathing L connection, with LConnectionTree_Tab2 images under
 * Tabs\L.
 */
namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public LInnerCornerInnerTabProvider()
        {

            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            // For example, this yields LConnectionTree_Tab2_2D.png and LConnectionTree_Tab2_3D.png
            // in that folder.
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        { }
        
    }
}
