/*
 * Stores the start, mid and end points of an analyzed join item, and can return them as a list or
 * check whether a given point matches any one of them.
 */
using System.Collections.Generic;
using TelroZa.Geometry;
using Autodesk.Revit.DB;


namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint
        {
            get; set;
        }
        public XYZ EndPoint
        {
            get; set;
        }
        public XYZ MidPoint
        {
            get; set;
        }
        internal IEnumerable<XYZ> GetPoints()
        {
            // The list order is start, mid, end, which differs from the order the properties are
            // declared in.
            return new List<XYZ>() { StartPoint, MidPoint, EndPoint };
        }
        public bool ContainsPoint(XYZ point) {
            // Points are compared with IsTwoPointsEqual rather than reference equality, and
            // checking stops at the first match.
            return StartPoint.IsTwoPointsEqual(point) || MidPoint.IsTwoPointsEqual(point) || EndPoint.IsTwoPointsEqual(point);
        }
    }
}
