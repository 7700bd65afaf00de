// Stand-in for the host's API (Revit): where two lines cross (Curve.Intersect), and planes.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum SetComparisonResult { Disjoint, Overlap }

    public partial class IntersectionResult
    {
        public XYZ XYZPoint { get; internal set; }
    }

    public partial class IntersectionResultArray
    {
        private readonly List<IntersectionResult> _results = new();
        internal IntersectionResultArray(params IntersectionResult[] results) { _results.AddRange(results); }
        public IntersectionResult get_Item(int index) => _results[index];
    }

    /// <summary>Only named in signatures so far; the stand-in holds no plane data.</summary>
    public partial class Plane { }

    public abstract partial class Curve
    {
        /// <summary>Lines crossing at one point give Overlap and that point; all else, parallel lines
        /// included, gives Disjoint.</summary>
        public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = null;
            Line a = (Line)this, b = (Line)curve;
            XYZ da = a.GetEndPoint(1) - a.Origin, db = b.GetEndPoint(1) - b.Origin;
            XYZ r = a.Origin - b.Origin;
            double aa = da.DotProduct(da), ab = da.DotProduct(db), bb = db.DotProduct(db);
            double ar = da.DotProduct(r), br = db.DotProduct(r);
            double denominator = aa * bb - ab * ab;
            if (denominator <= XYZ.Tolerance * aa * bb)
                return SetComparisonResult.Disjoint;
            double s = (ab * br - ar * bb) / denominator, t = (aa * br - ab * ar) / denominator;
            if (!OnCurve(s) || !OnCurve(t))
                return SetComparisonResult.Disjoint;
            XYZ point = a.Origin + da * s;
            if (!point.IsAlmostEqualTo(b.Origin + db * t))
                return SetComparisonResult.Disjoint;
            resultArray = new IntersectionResultArray(new IntersectionResult { XYZPoint = point });
            return SetComparisonResult.Overlap;
        }

        private static bool OnCurve(double parameter) => parameter >= -XYZ.Tolerance && parameter <= 1 + XYZ.Tolerance;
    }
}
