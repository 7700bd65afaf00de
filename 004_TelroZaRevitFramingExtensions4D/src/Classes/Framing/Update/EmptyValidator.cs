/*
 * Opening-curve validator that accepts every curve without checking it.
 */
using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Update {
    public class EmptyValidator : IOpeningCurveValidator {
        public bool IsCurveValidForFrame(Curve c) {
            // The curve is never read, so even null passes.
            return true;
        }
    }
}
