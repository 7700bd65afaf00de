// Stand-in for the host's API (Revit): points, vectors, curves and transforms with real vector math.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public partial class XYZ
    {
        /// <summary>Tolerance of the stand-in's geometry comparisons (feet).</summary>
        public const double Tolerance = 1e-9;

        public XYZ() { }
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public double this[int index] => index == 0 ? X : index == 1 ? Y : Z;

        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double d) => new XYZ(a.X * d, a.Y * d, a.Z * d);
        public static XYZ operator /(XYZ a, double d) => new XYZ(a.X / d, a.Y / d, a.Z / d);

        public XYZ Negate() => -this;
        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public double DistanceTo(XYZ other) => (this - other).GetLength();
        public bool IsZeroLength() => GetLength() < Tolerance;
        public XYZ Normalize() => IsZeroLength() ? Zero : this / GetLength();
        public bool IsAlmostEqualTo(XYZ other) => other != null && DistanceTo(other) <= Tolerance;

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public abstract partial class Curve
    {
        public abstract XYZ GetEndPoint(int index);
        public double Length => GetEndPoint(0).DistanceTo(GetEndPoint(1));
        public abstract Curve CreateTransformed(Transform transform);
    }

    public partial class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end) { _start = start; _end = end; }

        public static Line CreateBound(XYZ start, XYZ end)
        {
            // This rejects only end points within Tolerance of each other. The host also throws
            // for lines shorter than its short-curve tolerance, which is far larger.
            if (start.IsAlmostEqualTo(end))
                throw new Exceptions.ArgumentsInconsistentException("Curve length is too small.");
            return new Line(start, end);
        }

        public XYZ Origin => _start;
        public XYZ Direction => (_end - _start).Normalize();
        public override XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1) throw new ArgumentOutOfRangeException(nameof(index));
            return index == 0 ? _start : _end;
        }

        public override Curve CreateTransformed(Transform transform)
            => new Line(transform.OfPoint(_start), transform.OfPoint(_end));
    }

    public partial class Transform
    {
        private Transform() { }

        public static Transform Identity => new Transform { Origin = XYZ.Zero, BasisX = XYZ.BasisX, BasisY = XYZ.BasisY, BasisZ = XYZ.BasisZ };
        public static Transform CreateTranslation(XYZ vector) { var t = Identity; t.Origin = vector; return t; }

        public XYZ Origin { get; set; }
        public XYZ BasisX { get; set; }
        public XYZ BasisY { get; set; }
        public XYZ BasisZ { get; set; }
        public bool IsIdentity => Origin.IsZeroLength() && BasisX.IsAlmostEqualTo(XYZ.BasisX) && BasisY.IsAlmostEqualTo(XYZ.BasisY) && BasisZ.IsAlmostEqualTo(XYZ.BasisZ);

        public XYZ OfVector(XYZ v) => BasisX * v.X + BasisY * v.Y + BasisZ * v.Z;
        public XYZ OfPoint(XYZ p) => Origin + OfVector(p);
    }
}
