/*
 * Bundles a framing host with the frames read from it, as handed out after an opening is picked;
 * both are fixed at construction, and the list may be empty.
 */
using System.Collections.Generic;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Selection
{
    /// <summary>A framed host and the frames stored on it.</summary>
    public class WallAndFrames
    {
        public WallAndFrames(FramingHost frameHost, List<TotalFrame> frames)
        {
            FrameHost = frameHost;
            Frames = frames;
        }

        public FramingHost FrameHost { get; }
        public List<TotalFrame> Frames { get; }
    }
}
