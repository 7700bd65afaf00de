using Autodesk.Revit.DB;

namespace TelroZa.Geometry
{
    public static class PointUtils
    {
        /// <summary>True when both points are set and lie within the host's tolerance of each other.</summary>
        public static bool IsTwoPointsEqual(this XYZ point1, XYZ point2)
            => point1 != null && point2 != null && point1.IsAlmostEqualTo(point2);
    }
}
