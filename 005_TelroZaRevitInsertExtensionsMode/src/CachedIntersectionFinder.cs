/*
 * Wraps the base intersection search so that each of its two queries runs at most once per
 * instance. The first call materialises the base result into a list and stores it, and later calls
 * return that same list. The full query keeps the result of its first call's line, planes and
 * directions, and later arguments are not used.
 */
using TelroZa.Common;
using TelroZa.Revit.InsertExtensions.Model.Base;
using TelroZa.Revit.InsertExtensions.Searching.ElementSearchers;
using TelroZa.Revit.Extentions;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace TelroZa.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;
        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }
        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // An empty base result is cached as an empty list, not null, so the search is not
            // repeated.
            if (_cachedAroundElements == null)
            {
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }
        /// <summary>
        /// This cache is separate from the full one, so filling one does not fill the other.
        /// </summary>
        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
