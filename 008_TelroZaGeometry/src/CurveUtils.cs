/*
 * A thin wrapper that reads a curve's end point: index 0 is the start, 1 the end.
 */
using Autodesk.Revit.DB;

namespace TelroZa.Geometry
{
    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, int index) => curve.GetEndPoint(index);
    }
}
