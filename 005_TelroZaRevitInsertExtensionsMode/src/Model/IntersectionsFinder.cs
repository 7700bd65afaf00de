/*
 * Finds the elements a rule looks for around a host through a pluggable IElementSearcher. Each
 * element is paired with the transform that brings it into the host's document: identity for the
 * host document, or the total transform of the first link instance showing a linked document. The
 * full search keeps only elements whose straight location line, once transformed, overlaps the
 * given line. The light search skips geometry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelroZa.Revit.InsertExtensions.Model.Base;
using TelroZa.Revit.InsertExtensions.Searching.ElementSearchers;

namespace TelroZa.Revit.InsertExtensions.Model
{
    /// <summary>Finds the elements around a host that a rule looks for, and where a line crosses their axes.</summary>
    public class IntersectionsFinder
    {
        protected readonly ElementHost ElementHost;
        protected readonly SDRule Rule;
        protected readonly IElementSearcher ElementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            ElementHost = elementHost;
            Rule = rule;
            ElementSearcher = elementSearcher;
        }

        /// <summary>Each element found with its axis line (in this document's coordinates) crossed by intersectionLine,
        /// the crossing point and the line searched.</summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var (element, transform) in FindElementsWithTransforms())
            {
                // Elements without a straight-line location curve, such as point-based families or
                // arcs, are skipped.
                if ((element.Location as LocationCurve)?.Curve is not Line axis)
                    continue;
                var axisInDocument = (Line)axis.CreateTransformed(transform);
                // Only Overlap counts, and the first result gives the crossing point; any other
                // comparison result yields nothing.
                if (intersectionLine.Intersect(axisInDocument, out var results) == SetComparisonResult.Overlap)
                    yield return Tuple.Create(element, transform, axisInDocument, results.get_Item(0).XYZPoint, intersectionLine);
            }
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return FindElementsWithTransforms().Select(x => Tuple.Create(x.Element, x.Transform));
        }

        private IEnumerable<(Element Element, Transform Transform)> FindElementsWithTransforms()
        {
            var document = ElementHost.Element.Document;
            // This runs lazily, so each enumeration calls the searcher again.
            foreach (var element in ElementSearcher.FindElements(ElementHost, Rule))
                yield return (element, element.Document == document ? Transform.Identity : GetLinkTransform(document, element.Document));
        }

        private static Transform GetLinkTransform(Document document, Document linkDocument)
        {
            // First throws when no link instance in the host document shows that document.
            return new FilteredElementCollector(document).OfClass(typeof(RevitLinkInstance)).Cast<RevitLinkInstance>()
                .First(l => l.GetLinkDocument() == linkDocument).GetTotalTransform();
        }
    }
}
