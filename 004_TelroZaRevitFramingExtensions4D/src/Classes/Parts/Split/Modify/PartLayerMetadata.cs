using TelroZa.Revit.FramingExtensions4D.Frame.Layers;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Parts.Split.Modify
{
    /// <summary>The layer of a host whose parts a configuration is edited for.</summary>
    public class PartLayerMetadata
    {
        public FrameLayerType LayerType { get; set; }

        /// <summary>The layer lies on the host's exterior side.</summary>
        public bool IsExterior { get; set; }
    }

    /// <summary>A part layer being modified around one of its host's openings.</summary>
    public class ModifyOpeningPartLayerMetadata : PartLayerMetadata
    {
    }
}
