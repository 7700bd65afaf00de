/*
 * Defines the part configuration's editor tree. It has a split-settings node used for every layer,
 * a siding-trimming node for horizontal and vertical siding, and a position-marking node for
 * nailers. The base class builds these nodes once, on first use, and leaves out the layer-specific
 * nodes when HideUnusedTabs is set and a layer is being edited.
 */
using System.Collections.Generic;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Repository.Configuration;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using TelroZa.Revit.FramingExtensions4D.Frame.Layers;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    /// <summary>A part (paneling) configuration: how siding, nailer, batting and other non-sheathing layers are split.</summary>
    public class PartConfigurationVM : PartOrSheathingConfigurationVmBase, IXmlConfigurationWithPersistance<PartConfigurationVM>
    {
        /// <summary>
        /// The split node's null layer filter keeps it visible whatever layer is edited. The other
        /// two nodes drop out whenever their filter returns false for the edited layer's metadata.
        /// </summary>
        protected override List<TreeViewNodeProvider> CreateNodes() => new()
        {
            Node(FramingLocalizationUtils.GetString("globalCaptionSplitSettings", "Split Settings"), "PartSplit", null,
                new SplitSettingsTabProvider()),
            Node(FramingLocalizationUtils.GetString("globalCaptionSidingTrimming", "Siding Trimming"), "PartSidingTrimming",
                m => m.LayerType == FrameLayerType.Siding || m.LayerType == FrameLayerType.VerticalSiding,
                new SidingTrimmingConfigTab()),
            Node(FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking"), "PartNailersMarking",
                m => m.LayerType == FrameLayerType.Nailer,
                new NailersMarkingConfigTabProvider())
        };
    }
}
