/*
 * Xunit tests for dimensioning logic: grouping lines by direction with a parallel-line comparer,
 * measuring one framing element into a dimension placed in a chosen or active view, moving a
 * measurement, and building extensible-storage schemas that hold a Guid-keyed map. Each test
 * creates its own document and geometry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using TelroZa.ElementExtentions;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Measure;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TelroZa.Revit.FramingDimensioning.Common.Factories;
using TelroZa.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace TelroZa.Tests;

public class FramingDimensioningTests
{
    /// <summary>
    /// Builds a bound line from the coordinates of its two end points; used only to keep the test
    /// data short.
    /// </summary>
    private static Line L(double x1, double y1, double z1, double x2, double y2, double z2)
        => Line.CreateBound(new XYZ(x1, y1, z1), new XYZ(x2, y2, z2));

    [Fact]
    public void Parallel_and_antiparallel_lines_group_together_apart_from_perpendicular_ones()
    {
        // Directions are (1,1,0), (-3,-3,0), (10,10,0) and (1,-1,0): the first three are parallel
        // or antiparallel and group together even though they lie in different places and at
        // different heights, while the perpendicular one stands alone, giving counts 3 and 1.
        var lines = new[] { L(0, 0, 0, 1, 1, 0), L(5, 3, 2, 2, 0, 2), L(-1, 7, 0, 9, 17, 0), L(0, 0, 0, 1, -1, 0) };

        var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count()).ToList();

        Assert.Equal(new[] { 3, 1 }, groups);
        // Both lines are length 10 along the y axis in opposite senses, with x offsets of only
        // 1.4e-8 and -0.5e-8, so the comparer's tolerance must still treat them as parallel and
        // form a single group.
        var nearAxis = new[] { L(0, 0, 0, 1.4e-8, -10, 0), L(0, 0, 0, -0.5e-8, 10, 0) };
        Assert.Single(nearAxis.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()));
    }

    [Fact]
    public void Measuring_an_element_gives_a_dimension_of_the_rules_type_in_the_view()
    {
        var doc = new Document();
        var active = new View(doc);
        var given = new View(doc);
        doc.ActiveView = active;
        // This first dimension type is a decoy: the rule names the second one, so the measurer
        // must take the rule's type rather than the first type in the document.
        new DimensionType(doc);
        var type = new DimensionType(doc);
        var beam = new FamilyInstance(doc, null, BuiltInCategory.OST_StructuralFraming) { Location = new LocationCurve(L(0, 0, 0, 10, 0, 0)) };
        var docH = new DocumentContainer(new UIApplication(new UIDocument(doc)), false, true);
        var rule = new ElementMeasureRule { DimensionType = type };
        var repository = new DimensionTypesRepository(docH.Doc);

        // Given a view, the measurer places the dimension in that view; given null, it falls back
        // to the document's ActiveView.
        var inGiven = new SingleElementMeasurerGeneric(docH, rule, repository, given).Measure(beam).Single();
        var inActive = new SingleElementMeasurerGeneric(docH, rule, repository, null).Measure(beam).Single();

        Assert.Same(type, inGiven.DimensionType);
        Assert.Same(given, inGiven.View);
        Assert.Same(active, inActive.View);
        // Measuring a null element returns null rather than an empty sequence.
        Assert.Null(new SingleElementMeasurerGeneric(docH, rule, repository, given).Measure(null));
    }

    [Fact]
    public void MoveTo_keeps_the_measure_line_and_only_sloped_measurements_are_sloped()
    {
        // The measure line runs from (1,1,0) to (4,5,0), a vector of (3,4,0).
        var m = new MeasurementBase { MeasureLine = L(1, 1, 0, 4, 5, 0) };

        m.MoveTo(new XYZ(10, 0, 2));

        // MoveTo puts the start at the target and keeps the vector: (10,0,2) plus (3,4,0) gives
        // the end (13,4,2).
        Assert.True(m.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(10, 0, 2)));
        Assert.True(m.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 4, 2)));
        // A measurement is not sloped by default; only the Sloped category makes
        // IsSlopedStrFraming true.
        Assert.False(m.IsSlopedStrFraming());
        m.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(m.IsSlopedStrFraming());
    }

    [Fact]
    public void Schema_from_the_factory_keeps_a_guid_keyed_map_on_an_element()
    {
        var guid = Guid.NewGuid();
        var factory = new SchemaFactory("Measures");

        var schema = factory.Create(guid);
        var field = schema.GetField("name");
        // The factory's schema takes its name from the factory and its GUID from the call, with
        // public read and write access.
        Assert.Equal(("Measures", guid, AccessLevel.Public, AccessLevel.Public), (schema.SchemaName, schema.GUID, schema.ReadAccessLevel, schema.WriteAccessLevel));
        // The untyped Create adds a field "name" holding a map from Guid to string; Create<int>
        // below gives int values instead.
        Assert.Equal((ContainerType.Map, typeof(Guid), typeof(string)), (field.ContainerType, field.KeyType, field.ValueType));

        var intSchema = factory.Create<int>(Guid.NewGuid());
        var element = new Element(new Document());
        var entity = new Entity(intSchema);
        var key = Guid.NewGuid();
        // A one-entry map is stored on the element; reading it back through the same schema
        // returns 7 for the key.
        entity.Set<IDictionary<Guid, int>>("name", new Dictionary<Guid, int> { [key] = 7 });
        element.SetEntity(entity);

        Assert.Equal(7, element.GetEntity(intSchema).Get<IDictionary<Guid, int>>("name")[key]);
    }
}
