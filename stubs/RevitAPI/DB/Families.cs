// Stand-in for the host's API (Revit): how a family is placed, and the part type of MEP fittings.
namespace Autodesk.Revit.DB
{
    public enum FamilyPlacementType { Invalid, OneLevelBased, WorkPlaneBased, CurveBased }

    public enum PartType { Undefined, Elbow, Tee, Cross, Transition }

    public partial class Family
    {
        public FamilyPlacementType FamilyPlacementType { get; set; }
    }
}
