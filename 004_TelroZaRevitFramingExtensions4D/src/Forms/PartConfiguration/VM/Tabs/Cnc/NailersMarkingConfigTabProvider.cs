/*
 * Sets up the nailers marking tab. Its caption's default text reads Position Marking, and it uses
 * its own base image in the CNC image folder.
 */
using Ac.Mui;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            // The TAG drops the Provider suffix of the class name.
            TAG = "NailersMarkingConfigTab";

            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            
            BaseImagePath = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

            BaseImageName = "NailersMarking_Tab";

            // Runs once both image fields are set.
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
