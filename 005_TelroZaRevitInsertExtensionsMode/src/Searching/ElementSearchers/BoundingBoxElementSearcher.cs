/*
 * Finds candidate elements with an axis-aligned bounding-box overlap test in the host's own
 * document only, so linked elements are never returned.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelroZa.Revit.InsertExtensions.Model.Base;

namespace TelroZa.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>The host document's elements of the rule's categories whose bounding boxes touch the host's.</summary>
    public class BoundingBoxElementSearcher : IElementSearcher
    {
        public IEnumerable<Element> FindElements(ElementHost elementHost, SDRule rule)
        {
            var host = elementHost.Element;
            // A null view gives the model bounding box.
            var hostBox = host.get_BoundingBox(null);
            return rule.Categories
                .SelectMany(c => new FilteredElementCollector(host.Document).OfCategory(c).WhereElementIsNotElementType())
                .Where(e => e.Id != host.Id && Touches(hostBox, e.get_BoundingBox(null)))
                .ToList();
        }

        private static bool Touches(BoundingBoxXYZ a, BoundingBoxXYZ b)
        {
            // Boxes touch when their ranges overlap on all three axes, boundaries included; for
            // example, X ranges [0,2] and [2,5] touch. Elements without a box are dropped.
            return b != null && Enumerable.Range(0, 3).All(i => a.Min[i] <= b.Max[i] && b.Min[i] <= a.Max[i]);
        }
    }
}
