/*
 * Compares Revit lines for hashed collections, delegating equality to LineUtils and hashing the
 * joined text of both end points.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace TelroZa.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line? x, Line? y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode([DisallowNull] Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }

            // Used when reading an end point throws.
            return obj.GetHashCode();
        }
    }
}
