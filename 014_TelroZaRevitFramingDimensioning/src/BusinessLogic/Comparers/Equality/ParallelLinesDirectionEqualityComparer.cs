/*
 * Treats two Revit lines as equal by comparing only their Direction vectors through a
 * ParallelVectorEqualityComparer, ignoring position and length.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace TelroZa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
{
    private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

    /// <summary>
    /// The constructor runs Initialize so the vector comparer exists before Equals or GetHashCode
    /// use it.
    /// </summary>
    public ParallelLinesDirectionEqualityComparer() => Initialize();

    public void Initialize()
    {
        _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
    }

    public bool Equals(Line line1, Line line2)
    {
        return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
    }

    public int GetHashCode(Line line)
    {
        return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
    }
} 
