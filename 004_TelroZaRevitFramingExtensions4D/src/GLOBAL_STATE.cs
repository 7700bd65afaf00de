namespace TelroZa.Revit.FramingExtensions4D
{
    /// <summary>
    /// State of the running framing command: the kind of host it frames and whether the steel
    /// (metal) tool started it.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.Wall;
        public static bool STEEL_TOOL;

        public static bool IsSteelTool() => STEEL_TOOL;
    }
}
