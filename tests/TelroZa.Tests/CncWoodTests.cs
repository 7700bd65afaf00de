/*
 * Checks CNC export helpers in three groups: a manager that looks for the CNC configuration text
 * parameter on the types of one host category, file-name providers that append a format extension,
 * and an assembly frame that gathers its host elements and derives frame vectors from them. Each
 * test builds its own Document, so no model state carries from one test to another. The frame
 * tests show that vectors are computed once, on first successful call, and then reused.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelroZa.CncUtils.Model.FileNamimg.Providers;
using TelroZa.CncWood.BuisnessLogic.PreExportDataCollection;
using TelroZa.CncWood.Service.Frame;
using TelroZa.CncWood.Service.Frame.LayeredFrame;
using TelroZa.CncWood.Service.CncDataFormat;
using TelroZa.ElementExtentions;
using TelroZa.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;
using TelroZa.Revit.FramingExtensions4D.Classes.Selection;
using Xunit;

namespace TelroZa.Tests;

public class CncWoodTests
{
    /// <summary>
    /// The text parameter that holds a type's CNC export configuration; WithConfig adds it and the
    /// manager looks for it by this name.
    /// </summary>
    private const string CncParam = "CNC Export Configuration";

    /// <summary>
    /// A null value leaves the type without the parameter at all, which is how a type is made bare.
    /// The same type is returned, so a call can wrap a constructor.
    /// </summary>
    private static ElementType WithConfig(ElementType type, string value)
    {
        if (value != null) type.AddParameter(CncParam, StorageType.String).Set(value);
        return type;
    }

    /// <summary>
    /// The DocumentContainer wraps the document in a UIApplication and UIDocument; the two false
    /// flags are passed as they stand.
    /// </summary>
    private static FrameHostCncConfigParameterManager Manager(Document doc, HostType hostType)
        => new(new DocumentContainer(new UIApplication(new UIDocument(doc)), false, false), hostType);

    [Fact]
    public void CncConfigParameter_is_checked_on_the_types_of_the_host_category()
    {
        var doc = new Document();
        WithConfig(new WallType(doc), "Frame A");
        var bare = new WallType(doc);
        WithConfig(new FloorType(doc), "Floor cfg");

        var walls = Manager(doc, HostType.Walls);
        Assert.True(walls.CheckIfCncConfigParameterIsAvailable());
        Assert.False(walls.CheckIfCncConfigParameterIsInAllElements());

        WithConfig(bare, "Frame B");
        Assert.True(Manager(doc, HostType.Walls).CheckIfCncConfigParameterIsInAllElements());
        Assert.True(Manager(doc, HostType.Floors).CheckIfCncConfigParameterIsInAllElements());

        // A value of only spaces still counts as available, but it breaks the all-types check, so
        // a blank value counts as missing there.
        WithConfig(new WallType(doc), "  ");
        Assert.True(Manager(doc, HostType.Walls).CheckIfCncConfigParameterIsAvailable());
        Assert.False(Manager(doc, HostType.Walls).CheckIfCncConfigParameterIsInAllElements());
    }

    [Fact]
    public void CncConfigParameter_checks_are_false_without_types_or_for_another_host_type()
    {
        var doc = new Document();
        WithConfig(new WallType(doc), "Frame A");
        new Wall(doc);

        foreach (var manager in new[] { Manager(doc, HostType.Roofs), Manager(doc, (HostType)99) })
        {
            Assert.False(manager.CheckIfCncConfigParameterIsAvailable());
            Assert.False(manager.CheckIfCncConfigParameterIsInAllElements());
        }
    }

    /// <summary>
    /// Returns the element's name unchanged, so only the provider's extension is added to it.
    /// </summary>
    private class NameByElementName : INameProvider<Element>
    {
        public string Provide(Element item) => item.Name;
    }

    [Fact]
    public void FileNameProviders_add_the_format_extension_to_the_given_name()
    {
        var element = new Element(new Document()) { Name = "Wall 01" };
        // The two formats differ in case: "Wall 01" gives ".btl" for one and ".CDT" for the other.
        Assert.Equal("Wall 01.btl", FileNameProviderBtl.Create(new NameByElementName()).Provide(element));
        Assert.Equal("Wall 01.CDT", FileNameProviderCdt4.Create(new NameByElementName()).Provide(element));
    }

    /// <summary>
    /// A null host gives a null FramingHost, so a list can hold a slot without a host; the second
    /// argument is left empty.
    /// </summary>
    private static WallAndFrames Framed(Element host) => new(host == null ? null : new FramingHost(host), new());

    [Fact]
    public void CncAssemblyFrame_takes_the_assembly_the_direct_hosts_and_the_first_hosts_vectors_once()
    {
        var doc = new Document();
        var wall = new Wall(doc) { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0))) };
        var other = new Wall(doc) { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(0, 5, 0))) };
        var assembly = new AssemblyInstance(doc);

        // The null slot is dropped, so the frame keeps wall and other in order. The vectors come
        // from wall alone: its line from 0 to (10,0,0) gives Along = X, Up = Z and Normal = Y.
        var frame = (CncFrameBase)CncAssemblyFrame.Init(assembly, new() { Framed(wall), Framed(null), Framed(other) });

        Assert.Same(assembly, frame.HostElement);
        Assert.Equal(new Element[] { wall, other }, frame.AssemblyHostElements);
        var vectors = frame.GetFrameVectors();
        Assert.True(vectors.Along.IsAlmostEqualTo(XYZ.BasisX));
        Assert.True(vectors.Up.IsAlmostEqualTo(XYZ.BasisZ));
        Assert.True(vectors.Normal.IsAlmostEqualTo(XYZ.BasisY));
        // Moving the wall afterwards does not change the result: the same vectors object comes
        // back, so it was computed on the first call and kept.
        wall.Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(0, 1, 0)));
        Assert.Same(vectors, frame.GetFrameVectors());
    }

    [Fact]
    public void CncAssemblyFrame_vectors_come_from_the_first_host_with_a_location_line_or_stay_null()
    {
        var doc = new Document();
        var wall = new Wall(doc);
        var frame = (ICncFrame)CncAssemblyFrame.Init(new AssemblyInstance(doc), new() { Framed(wall), Framed(new Wall(doc)) });

        // Neither wall has a location line yet, so the result is null. A null result is not kept:
        // setting the first wall's line from 0 to (0,2,0) makes the next call give Along = Y.
        Assert.Null(frame.GetFrameVectors());
        wall.Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(0, 2, 0)));
        Assert.True(frame.GetFrameVectors().Along.IsAlmostEqualTo(XYZ.BasisY));

        var later = new Wall(doc) { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(3, 0, 0))) };
        // The null slot and the wall without a line are both passed over; the vectors come from
        // the third host, along X.
        var skipping = (ICncFrame)CncAssemblyFrame.Init(new AssemblyInstance(doc), new() { Framed(null), Framed(new Wall(doc)), Framed(later) });
        Assert.True(skipping.GetFrameVectors().Along.IsAlmostEqualTo(XYZ.BasisX));
    }
}
