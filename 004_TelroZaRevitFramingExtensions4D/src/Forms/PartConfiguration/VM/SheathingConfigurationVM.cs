/*
 * Defines the sheathing configuration's editor tree with three nodes: an inner node used for
 * interior layers, an outer node used for exterior layers, and a general node used for every
 * layer. The base class's Node helper sets this configuration as the Data of every tab, so all
 * tabs edit the same object. When HideUnusedTabs is set and a layer is being edited, only the side
 * node matching the layer's IsExterior flag stays beside the general node.
 */
using System.Collections.Generic;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Repository.Configuration;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A sheathing configuration edited in the tree configuration window: the inner tabs are used
    /// for interior layers, the outer ones for exterior layers.
    /// </summary>
    public class SheathingConfigurationVM : PartOrSheathingConfigurationVmBase, IXmlConfigurationWithPersistance<SheathingConfigurationVM>
    {
        /// <summary>
        /// ConnectionTabProvider appears only in the inner node. With HideUnusedTabs set,
        /// connection settings are therefore offered only while an interior layer is edited.
        /// </summary>
        protected override List<TreeViewNodeProvider> CreateNodes() => new()
        {
            Node(FramingLocalizationUtils.GetString("globalCaptionInnerSheating"), "SheathingInner", m => !m.IsExterior,
                new SheatingLayoutInnerTabProvider(), new DivisionProfileInnerTabProvider(), new AdditionalOpeningOffsetInnerTabProvider(),
                new SheatingMarkInnerTabProvider(), new LInnerCornerInnerTabProvider(), new LOutterCornerInnerTabProvider(),
                new ConnectionTabProvider(), new FreeStartEndInner()),
            Node(FramingLocalizationUtils.GetString("globalCaptionOuterSheating"), "SheathingOuter", m => m.IsExterior,
                new SheatingLayoutOuterTabProvider(), new DivisionProfileOuterTabProvider(), new AdditionalOpeningOffsetOutterTabProvider(),
                new SheatingMarkOuterTabProvider(), new LInnerCornerOuterTabProvider(), new LOuterCornerOuterTabProvider(),
                new FreeStartEndOuter()),
            Node(FramingLocalizationUtils.GetString("globalCaptionGeneral", "General"), "SheathingCommon", null,
                new SheatingDimensionsTabProvider(), new FreeEndStartTabProvider(), new FreeEndEndTabProvider(), new SplitSettingsTabProvider())
        };
    }
}
