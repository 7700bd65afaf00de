using Autodesk.Revit.DB;

using System;
using System.Collections.Generic;
using TelroZa.Utilities;

namespace TelroZa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

/// <summary>
/// Vectors of the same or opposite direction, of any length, are equal within the host's tolerance.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
{
    public bool Equals(XYZ v1, XYZ v2)
    {
        XYZ d1 = v1.Normalize(), d2 = v2.Normalize();
        return d1.IsAlmostEqualTo(d2) || d1.IsAlmostEqualTo(d2.Negate());
    }

    public int GetHashCode(XYZ v)
    {
        // Both senses of a direction hash as the one whose first non-zero coordinate is positive.
        XYZ d = v.Normalize();
        double first = Math.Abs(d.X) > DoubleUtilities.Tolerance ? d.X : Math.Abs(d.Y) > DoubleUtilities.Tolerance ? d.Y : d.Z;
        if (first < 0) d = d.Negate();
        return HashCode.Combine(Math.Round(d.X, 6), Math.Round(d.Y, 6), Math.Round(d.Z, 6));
    }
}
