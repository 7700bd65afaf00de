/*
 * Contract with a single check: whether a given curve is valid for a frame.
 */
using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
