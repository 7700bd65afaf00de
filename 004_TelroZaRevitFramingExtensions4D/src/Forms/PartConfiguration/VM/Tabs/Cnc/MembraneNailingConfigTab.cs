/*
 * Sets up the membrane nailing tab with a localized caption, which falls back to the given text,
 * and its own base image in the CNC image folder.
 */
using Ac.Mui;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

            BaseImageName = "MembraneNailing_Tab";

            // Called after the path and base name are set, matching the other tabs.
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
