/*
 * Sets up a tab with the same TAG, caption and image as ElementIdNameConfigTab. The two differ
 * only in the settings type their RefreshTabImages method accepts, which is AdvancedConfigVM here.
 */
using Ac.Mui;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

            BaseImageName = "CNC_Mark_Tab";

            // Runs after both image fields are set, as in the other tabs.
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
