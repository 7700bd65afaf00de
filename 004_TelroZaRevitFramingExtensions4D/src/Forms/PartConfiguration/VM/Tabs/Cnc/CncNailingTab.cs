/*
 * Sets up the CNC nailing tab, with one localized caption used for both the tab name and its group
 * box, and a fixed CNC image folder and base name.
 */
using System.ComponentModel;
using Ac.Mui;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            GroupBoxDisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Called after BaseImagePath and BaseImageName are assigned, the same order
            // TreeConfigTabBuilder.Build follows.
            SetDefaultImages();
        }
    }
}
