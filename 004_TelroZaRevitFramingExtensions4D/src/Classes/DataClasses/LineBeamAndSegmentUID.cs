/*
 * Carries one framing member as found in the document: its vertical location line, segment uid,
 * beam instance and stud type, all set once at construction;
 * TotalFrameUtils.GetVerticalLinesAndBeams builds these.
 */
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Classes.Mark;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class LineBeamAndSegmentUID
    {
        public LineBeamAndSegmentUID(Line line, string segmentUid, FamilyInstance beam, StudType studType)
        {
            Line = line;
            SegmentUid = segmentUid;
            Beam = beam;
            StudType = studType;
        }

        public Line Line { get; }
        public string SegmentUid { get; }
        public FamilyInstance Beam { get; }
        public StudType StudType { get; }
    }
}
