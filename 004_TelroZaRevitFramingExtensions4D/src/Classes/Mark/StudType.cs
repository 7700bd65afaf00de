/*
 * Kinds of framing members; INVALID is -1, so Stud starts at 0.
 */
namespace TelroZa.Revit.FramingExtensions4D.Classes.Mark
{
    public enum StudType
    {
        INVALID = -1,
        Stud,
        KingStud,
        HorizontalStud,
        Plate,
    }
}
