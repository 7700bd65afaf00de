// Stand-in for the framing engine (004's FramingUpdater), which regenerates a frame's 3D members;
// the engine itself is not rebuilt here.
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class FramingUpdater
    {
        private FramingUpdater() { }

        public static FramingUpdater GetUpdaterForFrame(FramingHost host, TotalFrame frame) => new FramingUpdater();

        /// <summary>Regenerates the frame's members; true when the update failed.</summary>
        public bool Update(TotalFrame frame) => false;
    }
}
