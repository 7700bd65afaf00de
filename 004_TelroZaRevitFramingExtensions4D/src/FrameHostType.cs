/*
 * The kinds of host a framing command can frame.
 */
namespace TelroZa.Revit.FramingExtensions4D
{
    public enum FrameHostType
    {
        Wall,
        Floor
    }
}
