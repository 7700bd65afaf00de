using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Profile
{
    /// <summary>The host's directions from its location line: along it, up, and the normal to both.</summary>
    public class FrameVectors
    {
        public FrameVectors(FramingHost host)
        {
            var line = ((LocationCurve)host.DirectFrameHost.Location).Curve;
            Along = (line.GetEndPoint(1) - line.GetEndPoint(0)).Normalize();
            Up = XYZ.BasisZ;
            Normal = Up.CrossProduct(Along);
        }

        public XYZ Along { get; }
        public XYZ Up { get; }
        public XYZ Normal { get; }
    }
}
