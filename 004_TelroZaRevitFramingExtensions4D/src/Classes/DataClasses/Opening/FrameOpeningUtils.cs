/*
 * Looks up a frame's opening by id (the opening element's UniqueId), giving the first match or
 * null.
 */
using System.Linq;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    public static class FrameOpeningUtils
    {
        public static FrameOpening FindOpening(TotalFrame frame, string openingId)
            => frame.Openings.FirstOrDefault(x => x.Id == openingId);
    }
}
