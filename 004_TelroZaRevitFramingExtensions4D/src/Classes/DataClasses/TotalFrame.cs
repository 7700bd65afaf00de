using System.Collections.Generic;
using System.Xml.Serialization;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using TelroZa.Revit.FramingExtensions4D.Classes.Mark;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>The frame of one layer of a host: its openings and framing members, kept on the host element.</summary>
    public class TotalFrame
    {
        public LayerInfo LayerInfo { get; set; } = new LayerInfo();
        public ConfigurationType ConfigurationType { get; set; }
        public List<FrameOpening> Openings { get; set; } = new List<FrameOpening>();
        public List<FramingMember> Members { get; set; } = new List<FramingMember>();
        public VerticalFreeNoggingManager VerticalFreeNoggingManager { get; set; } = new VerticalFreeNoggingManager();
        public CommonWallFrameInfo CommonWallFrameInfo { get; set; } = new CommonWallFrameInfo();

        public ConfigurationType GetConfigurationType() => ConfigurationType;

        /// <summary>Stores the frame on the host element under the layer, replacing the frame stored there.</summary>
        public void PersistOn(FramingHost host, int layer) => FrameStorage.Save(host.DirectFrameHost, layer, this);

        /// <summary>The frames stored on the host element, by layer.</summary>
        public static List<TotalFrame> GetPersisted(FramingHost host) => FrameStorage.Load(host.DirectFrameHost);
    }

    public class LayerInfo
    {
        /// <summary>Index of the host's layer the frame is built in.</summary>
        public int MainLayer { get; set; }
        /// <summary>A frame of the core layer is the main frame the other layers' frames align with.</summary>
        public bool IsCoreLayer { get; set; }
    }

    /// <summary>A framing member (a beam in the document) of a frame.</summary>
    public class FramingMember
    {
        public long BeamId { get; set; }
        public string SegmentUid { get; set; }
        public StudType StudType { get; set; }
        /// <summary>An opening's member built in place rather than from the frame's layout.</summary>
        public bool IsBuildInPlace { get; set; }
    }

    public class VerticalFreeNoggingManager
    {
        public FreeNoggingSettingsHolder Settings { get; set; } = new FreeNoggingSettingsHolder();
    }

    [XmlInclude(typeof(VerticalFreeNogingInfo))]
    public class FreeNoggingSettingsHolder
    {
        public object Settings { get; set; } = new VerticalFreeNogingInfo();
    }

    public class CommonWallFrameInfo
    {
        public ToolsSettings ToolsSettings { get; set; } = new ToolsSettings();
    }

    public class ToolsSettings
    {
        public bool EnableFormulasForWoodElements { get; set; }
    }
}
