/*
 * Extends the base segment record with a gap and an optional join item; the line, UID, beam and
 * stud type pass straight to the base constructor.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using TelroZa.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }
        public double Gap { get; set; }

        /// <summary>
        /// typeOStud defaults to StudType.INVALID and item to null, so CustomItemRepresentingBeam
        /// stays null unless a join item is given.
        /// </summary>
        public ElementToSplitInfo(
            Line segmentLine,
            string segmentUid,
            FamilyInstance segmentBeam,
            double gap,
            StudType typeOStud = StudType.INVALID, ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, typeOStud)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        }
    }
}
