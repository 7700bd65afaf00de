/*
 * Xunit tests for lower-level helpers: a line comparer and null-aware line equality, a list of
 * related and inserted element pairs, an element provider filtered by type, and a guid-and-name
 * entry whose identity is its guid. Each test works on its own data.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelroZa.BimCore.Services.ElementProviders;
using TelroZa.Common.DTO;
using TelroZa.ElementExtentions.StorageClasses;
using TelroZa.Geometry;
using Xunit;

namespace TelroZa.Tests;

public class LowerPartsTests
{
    [Fact]
    public void LineComparer_matches_lines_by_end_points_in_order()
    {
        var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
        var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
        var reversed = Line.CreateBound(new XYZ(1, 2, 0), new XYZ(0, 0, 0));
        var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 3, 0));
        var comparer = new LineComparer();

        // Lines are equal only when both end points match in the same order: the reversed copy
        // counts as different.
        Assert.True(comparer.Equals(a, same));
        Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(same));
        Assert.False(comparer.Equals(a, reversed));
        Assert.False(comparer.Equals(a, other));
        // Distinct keeps a, reversed and other, dropping the matching copy, which gives 3.
        Assert.Equal(3, new[] { a, same, reversed, other }.Distinct(comparer).Count());
        // Two nulls count as equal lines, while a line and null do not.
        Assert.True(LineUtils.AreLinesEqual(null, null));
        Assert.False(LineUtils.AreLinesEqual(a, null));
    }

    [Fact]
    public void InsertedElementData_adds_pairs_and_deletes_only_the_first_match()
    {
        var doc = new Document();
        var related = new Element(doc);
        var inserted = new Element(doc);
        // Items starts out null, and AddItem still succeeds on it.
        var data = new InsertedElementData { Items = null };

        var first = data.AddItem(related, inserted);
        // Adding the same pair twice keeps both entries, and each call returns the pair it added.
        var second = data.AddItem(related, inserted);
        Assert.Same(inserted, first.InsertedElement);
        Assert.Same(related, first.RelatedElement);

        data.AddItem(related, related);
        // Delete removes only the first entry whose inserted element matches, so the duplicate and
        // the pair inserting related remain, in order.
        data.Delete(inserted);

        Assert.Equal(new[] { second.InsertedElement, related }, data.Items.Select(i => i.InsertedElement));
    }

    [Fact]
    public void ElementsProviderOfType_queries_the_document_afresh_on_each_call()
    {
        var doc = new Document();
        new Wall(doc);
        new WallType(doc);
        var provider = new ElementsProviderOfType(typeof(Wall));

        // Only the Wall is counted and the WallType is not, so the provider filters by exact
        // element class.
        Assert.Single(provider.Provide(doc));
        new Wall(doc);
        // A wall added after the first call appears in the next one, so the provider does not
        // cache its result.
        Assert.Equal(2, provider.Provide(doc).Count);
        Assert.All(provider.Provide(doc), e => Assert.IsType<Wall>(e));
    }

    [Fact]
    public void EntryGuidAndName_is_equal_and_hashed_by_guid_alone()
    {
        var a = new EntryGuidAndName { Guid = "g1", Name = "A" };
        var b = new EntryGuidAndName { Guid = "g1", Name = "B" };

        // Equality and the hash code use Guid alone, so the two names do not matter.
        Assert.Equal(a, b);
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.NotEqual(a, new EntryGuidAndName { Guid = "g2", Name = "A" });
        // The set keeps only one of the two entries that share a guid.
        Assert.Single(new HashSet<EntryGuidAndName> { a, b });
    }
}
