using Autodesk.Revit.DB;

using System;
using System.Collections.Generic;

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
        // Both senses of a direction, and directions a hair off an axis, hash alike by their rounded absolute coordinates.
        XYZ d = v.Normalize();
        return HashCode.Combine(Math.Round(Math.Abs(d.X), 6), Math.Round(Math.Abs(d.Y), 6), Math.Round(Math.Abs(d.Z), 6));
    }
}
