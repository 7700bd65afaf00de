namespace TelroZa.Revit.FramingExtensions4D.Frame.Layers
{
    /// <summary>What a framed host's layer is made into.</summary>
    public enum FrameLayerType
    {
        Frame,
        Sheathing,
        Membrane,
        Nailer,
        Siding,
        WoodLog,
        Batting,
        SecondaryFrame,
        VerticalSiding,
        Paneling
    }

    public static class FrameLayerTypeExtensions
    {
        /// <summary>Layers laid as sheets, configured by a sheathing configuration.</summary>
        public static bool IsSheathing(this FrameLayerType layerType)
            => layerType == FrameLayerType.Sheathing || layerType == FrameLayerType.Membrane;
    }
}
