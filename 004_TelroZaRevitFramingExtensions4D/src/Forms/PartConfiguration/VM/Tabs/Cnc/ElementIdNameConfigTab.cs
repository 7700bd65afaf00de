/*
 * Sets up the element identification tab with a localized caption and the CNC mark image from the
 * shared CNC image folder.
 */
using System.Windows;
using System.Windows.Controls;
using Ac.Mui;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            // The second argument pairs a default text with the localization code, as
            // displayNameMlCode and displayNameDefault do in the sheathing nailing tabs.
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

            BaseImageName = "CNC_Mark_Tab";

            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
