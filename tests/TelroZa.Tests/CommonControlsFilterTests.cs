/*
 * Converts a saved recursive filter model, with rules and nested groups, into a filter and checks
 * which of five walls it passes. A rule names its filter implementation by FilterName, and the
 * converter is given only ParameterValueFilter to match against.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelroZa.BimCore.Filtering.ParameterFilters;
using TelroZa.Common.Filtering.Model;
using TelroZa.CommonControls.Filtering.Implementations.Persistance;
using TelroZa.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using Xunit;

namespace TelroZa.Tests;

public class CommonControlsFilterTests
{
    /// <summary>
    /// FilterName selects the implementation; the default matches the ParameterValueFilter given to
    /// the converter.
    /// </summary>
    private static PersitedParameterValueFilter Rule(string parameter, object value, string filter = "ParameterValue")
        => new() { FilterName = filter, Parameter = parameter, Value = value };

    private static List<Element> Elements(Document doc)
    {
        var elements = new List<Element>();
        // Names come out as mark, count and level joined: A2L1, A2L2, A2L3, B2L1 and A3L1.
        foreach (var (mark, count, level) in new[] { ("A", 2, "L1"), ("A", 2, "L2"), ("A", 2, "L3"), ("B", 2, "L1"), ("A", 3, "L1") })
        {
            var element = new Element(doc, BuiltInCategory.OST_Walls) { Name = mark + count + level };
            element.AddParameter("Mark", StorageType.String).Set(mark);
            element.AddParameter("Count", StorageType.Integer).Set(count);
            element.AddParameter("Level", StorageType.String).Set(level);
            elements.Add(element);
        }
        return elements;
    }

    [Fact]
    public void Saved_tree_passes_exactly_the_elements_its_rules_and_groups_select()
    {
        // Traced: A2L3 fails the L1-or-L2 group, B2L1 fails Mark A, and A3L1 fails Count 2. If the
        // Mark B rule with an unknown filter name were applied, no A wall could pass, so the
        // result shows that rule is left out.
        var model = new RecursiveFilterSetModel
        {
            BooleanOperation = FilterBooleanOperation.And,
            Filters = { Rule("Mark", "A"), Rule("Count", 2), Rule("Mark", "B", "NoSuchFilter") },
            RecursiveSets = new() { new() { BooleanOperation = FilterBooleanOperation.Or, Filters = { Rule("Level", "L1"), Rule("Level", "L2") } } }
        };

        var filter = RecursiveFilteringRulesConverterToFilter<Element, string>.ConstructRecursiveFilter(
            model, new() { new ParameterValueFilter() });

        Assert.Equal(new[] { "A2L1", "A2L2" }, Elements(new Document()).Where(filter.Pass).Select(e => e.Name));
    }

    [Fact]
    public void Group_whose_building_throws_passes_everything()
    {
        // A null Filters list makes building the group throw. The filter built then lets all five
        // walls through instead of failing.
        var model = new RecursiveFilterSetModel { Filters = null };

        var filter = RecursiveFilteringRulesConverterToFilter<Element, string>.ConstructRecursiveFilter(
            model, new() { new ParameterValueFilter() });

        Assert.Equal(5, Elements(new Document()).Count(filter.Pass));
    }
}
