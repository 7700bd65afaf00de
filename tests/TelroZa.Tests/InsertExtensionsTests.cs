/*
 * Xunit tests for a cached intersection finder that asks a searcher for candidate elements and
 * keeps the result: the full query returns elements crossing a searched line with their transform,
 * line and crossing point, and the light query returns the candidates with their transforms. A
 * counting searcher shows how often the finder really searches, and a document link shows how
 * linked elements are moved into host coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelroZa.Revit.InsertExtensions.Model;
using TelroZa.Revit.InsertExtensions.Model.Base;
using TelroZa.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace TelroZa.Tests;

public class InsertExtensionsTests
{
    /// <summary>
    /// Wraps any search delegate and counts its calls, so the tests can tell cached answers from
    /// fresh searches.
    /// </summary>
    private class Searcher(Func<ElementHost, SDRule, IEnumerable<Element>> find) : IElementSearcher
    {
        public int Calls;
        public IEnumerable<Element> FindElements(ElementHost host, SDRule rule) { Calls++; return find(host, rule); }
    }

    /// <summary>
    /// Exposes the finder's inherited queries, with a rule limited to structural framing.
    /// </summary>
    private class Finder(ElementHost host, IElementSearcher searcher)
        : CachedIntersectionFinder(host, new SDRule { Categories = { BuiltInCategory.OST_StructuralFraming } }, searcher)
    {
        // Each tuple holds the element, its transform, its line in host coordinates, the crossing
        // point and the searched line, as the assertions below read them.
        public List<Tuple<Element, Transform, Line, XYZ, Line>> Full(Line line) => GetIntesectingElements(line, new List<Plane>(), new List<XYZ>()).ToList();
        public List<Tuple<Element, Transform>> Light() => GetIntersectingElementsLight().ToList();
    }

    /// <summary>
    /// Creates an element of the given category whose line location and bounding box both run from
    /// a to b.
    /// </summary>
    private static Element Add(Document doc, BuiltInCategory category, XYZ a, XYZ b)
        => new Element(doc, category) { Location = new LocationCurve(Line.CreateBound(a, b)), BoundingBox = new BoundingBoxXYZ { Min = a, Max = b } };

    /// <summary>
    /// The searched line runs along x from 0 to 5 at y = 0.5 and z = 1.
    /// </summary>
    private static readonly Line Searched = Line.CreateBound(new XYZ(0, 0.5, 1), new XYZ(5, 0.5, 1));

    [Fact]
    public void Cached_finder_asks_the_searcher_once_per_kind_and_gives_the_crossed_elements()
    {
        var doc = new Document();
        var host = new Element(doc, BuiltInCategory.OST_StructuralFraming) { BoundingBox = new BoundingBoxXYZ { Max = new XYZ(10, 1, 3) } };
        // Only this element crosses the searched line, at (2, 0.5, 1); missed lies inside the host
        // box but beyond x = 5, the third framing element lies outside the host box, and the
        // column has the wrong category.
        var crossed = Add(doc, BuiltInCategory.OST_StructuralFraming, new XYZ(2, -1, 1), new XYZ(2, 2, 1));
        var missed = Add(doc, BuiltInCategory.OST_StructuralFraming, new XYZ(8, -1, 1), new XYZ(8, 2, 1));
        Add(doc, BuiltInCategory.OST_StructuralFraming, new XYZ(2, 5, 1), new XYZ(2, 8, 1));
        Add(doc, BuiltInCategory.OST_StructuralColumns, new XYZ(3, -1, 1), new XYZ(3, 2, 1));
        var searcher = new Searcher(new BoundingBoxElementSearcher().FindElements);
        var finder = new Finder(new ElementHost(host), searcher);

        var full = finder.Full(Searched);
        var again = finder.Full(Line.CreateBound(new XYZ(0, 5, 0), new XYZ(1, 5, 0)));
        var light = finder.Light();
        finder.Light();

        // Two searches in all: one for the first Full call, reused by the second, and one for the
        // first Light call, reused by the next.
        Assert.Equal(2, searcher.Calls);
        var hit = Assert.Single(full);
        Assert.Same(crossed, hit.Item1);
        Assert.True(hit.Item4.IsAlmostEqualTo(new XYZ(2, 0.5, 1)));
        Assert.Same(Searched, hit.Item5);
        // The second line touches no element, yet it returns the same list, so Full results are
        // kept whatever line is passed later.
        Assert.Equal(full, again);
        // Light lists every framing candidate the searcher found, crossing or not, and gives host
        // elements an identity transform.
        Assert.Equal(new[] { crossed, missed }, light.Select(x => x.Item1));
        Assert.All(light, x => Assert.True(x.Item2.IsIdentity));
    }

    [Fact]
    public void Linked_elements_take_the_link_transform_and_an_empty_result_stays_cached()
    {
        var doc = new Document();
        var linkDoc = new Document("Link");
        var shift = Transform.CreateTranslation(new XYZ(0, 0, 5));
        // The link moves its document up by 5, so the linked element at z = -4 lies at z = 1 in
        // the host, on the searched line's height.
        new RevitLinkInstance(doc, linkDoc, shift);
        var linked = Add(linkDoc, BuiltInCategory.OST_StructuralFraming, new XYZ(2, -1, -4), new XYZ(2, 2, -4));
        var found = new List<Element>();
        var searcher = new Searcher((_, _) => found);
        var finder = new Finder(new ElementHost(new Element(doc)), searcher);

        // The searcher first returns nothing; that empty result is cached, so adding the element
        // afterwards does not change Full.
        Assert.Empty(finder.Full(Searched));
        found.Add(linked);
        Assert.Empty(finder.Full(Searched));
        // Light still finds the linked element because its own cache is filled only on its first
        // call, after the element was added, and it returns the link's transform.
        Assert.Same(shift, Assert.Single(finder.Light()).Item2);

        // A new finder searches afresh, so its full result finds the linked element with its line
        // and crossing point moved into host coordinates.
        var hit = Assert.Single(new Finder(new ElementHost(new Element(doc)), searcher).Full(Searched));
        Assert.True(hit.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(2, -1, 1)));
        Assert.True(hit.Item4.IsAlmostEqualTo(new XYZ(2, 0.5, 1)));
    }
}
