/*
 * Tab for the inner-corner, outer-sheathing L connection, with LConnectionTree_Tab4 images under
 * Tabs\L.
 */
namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {

        public LInnerCornerOuterTabProvider()
        {

            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            // For example, this yields LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png
            // in that folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        { }
        
    }
}
