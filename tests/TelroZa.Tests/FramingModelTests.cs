/*
 * Xunit tests for framing model behaviour: reversing an opening's frame-end rule through a user
 * pick and the frame persisted on its host, listing vertical lines for free nogging, choosing a
 * join item's family symbol by width, matching analyzed join points, building the horizontal
 * nogging editor, copying cripple settings, walking plate settings to a type definition, and
 * creating stud creators. The helpers build framing members whose ids point to family instances
 * with line locations in the XZ plane, so geometry in the tests is read from those locations.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.Bounding;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.Services;
using TelroZa.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using TelroZa.Revit.FramingExtensions4D.Classes.Framing.Nogging;
using TelroZa.Revit.FramingExtensions4D.Classes.Framing.Studs;
using TelroZa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using TelroZa.Revit.FramingExtensions4D.Classes.Mark;
using Xunit;

namespace TelroZa.Tests;

public class FramingModelTests
{
    /// <summary>
    /// Creates a family instance with a line location at y = 0 and wraps its id value in a framing
    /// member of the given stud type.
    /// </summary>
    private static FramingMember Beam(Document doc, StudType type, double x0, double z0, double x1, double z1)
        => new FramingMember { BeamId = new FamilyInstance(doc, null) { Location = new LocationCurve(Line.CreateBound(new XYZ(x0, 0, z0), new XYZ(x1, 0, z1))) }.Id.Value, StudType = type };

    /// <summary>
    /// Two 8-unit studs at x and x + 1 plus a plate along the bottom from x to x + 1 at z = 0.
    /// </summary>
    private static TotalFrame StudsAndPlate(Document doc, double x)
        => new TotalFrame { Members = { Beam(doc, StudType.Stud, x, 0, x, 8), Beam(doc, StudType.Stud, x + 1, 0, x + 1, 8), Beam(doc, StudType.Plate, x, 0, x + 1, 0) } };

    [Fact]
    public void Reversing_an_opening_flips_its_frame_end_rule_on_the_stored_frame()
    {
        var doc = new Document();
        var wall = new Wall(doc);
        var host = new FramingHost(wall);
        var opening = new FamilyInstance(doc, null) { Host = wall };
        var other = new FamilyInstance(doc, null) { Host = wall };
        // The frame knows the opening only through its UniqueId; the second instance, other, is
        // hosted on the same wall but is not part of the frame.
        var frame = new TotalFrame { LayerInfo = { MainLayer = 2 }, Openings = { new FrameOpening { Id = opening.UniqueId } } };
        // Stores the frame on the host so the service, which only gets the UI document, can find
        // it through the picked opening.
        frame.PersistOn(host, 2);
        var uiDoc = new UIDocument(doc);
        var service = new ReverseOpeningFrameEndIntersectionService(uiDoc);
        // Reads the frame back from the host each time, so the assertions see the persisted value
        // and not an in-memory object.
        OpeningFrameEndIntersectsResolveType Stored() => TotalFrame.GetPersisted(host).Single().Openings[0].InstanceSettings.FrameEndIntersectionResolveType;

        // Each queued reference answers one pick prompt; the service consumes one pick per call.
        uiDoc.Selection.Picks.Enqueue(new Reference(opening));
        Assert.Equal(Result.Succeeded, service.PromptToReverseDeleteType());
        // The first reversal stores DeleteOpeningElements and the second stores DeleteFrameEnd, so
        // each call flips between the two values.
        Assert.Equal(OpeningFrameEndIntersectsResolveType.DeleteOpeningElements, Stored());
        uiDoc.Selection.Picks.Enqueue(new Reference(opening));
        Assert.Equal(Result.Succeeded, service.PromptToReverseDeleteType());
        Assert.Equal(OpeningFrameEndIntersectsResolveType.DeleteFrameEnd, Stored());

        // With no pick queued the prompt is cancelled, and picking an opening the frame does not
        // list is cancelled too, leaving the stored value unchanged.
        Assert.Equal(Result.Cancelled, service.PromptToReverseDeleteType());
        uiDoc.Selection.Picks.Enqueue(new Reference(other));
        Assert.Equal(Result.Cancelled, service.PromptToReverseDeleteType());
        Assert.Equal(OpeningFrameEndIntersectsResolveType.DeleteFrameEnd, Stored());
    }

    [Fact]
    public void Vertical_nogging_lines_come_from_the_frame_or_the_main_frame()
    {
        var doc = new Document();
        var host = new FramingHost(new Wall(doc));
        // The core-layer frame with studs at x = 0 and 1 is persisted on the host so the
        // calculator can find it as the main frame.
        var main = StudsAndPlate(doc, 0);
        main.LayerInfo.IsCoreLayer = true;
        main.PersistOn(host, 1);
        var frame = StudsAndPlate(doc, 5);
        var inPlace = Beam(doc, StudType.Stud, 7, 0, 7, 8);
        // A build-in-place stud at x = 7 is added to the unpersisted frame, whose own studs stand
        // at x = 5 and 6.
        inPlace.IsBuildInPlace = true;
        frame.Members.Add(inPlace);
        ((VerticalFreeNogingInfo)frame.VerticalFreeNoggingManager.Settings.Settings).Settings.OpeningSettings.DontTakeBuildInPlace = true;

        // With true the calculator lists the frame's own studs at 5, 6 and 7, all of stud type;
        // the horizontal plate is not listed, and the build-in-place stud still appears with the
        // setting made above.
        var own = new VerticalFreeNoggingCalculator(host, frame).GetMainFrameLines(true);
        Assert.Equal(new[] { 5.0, 6.0, 7.0 }, own.Select(x => x.Line.Origin.X));
        Assert.All(own, x => Assert.Equal(StudType.Stud, x.StudType));
        // With false the lines come from the persisted core-layer frame, giving its studs at 0 and
        // 1.
        Assert.Equal(new[] { 0.0, 1.0 }, new VerticalFreeNoggingCalculator(host, frame).GetMainFrameLines(false).Select(x => x.Line.Origin.X));

        // Replacing the settings with another settings type leaves the calculator with no lines at
        // all.
        frame.VerticalFreeNoggingManager.Settings.Settings = new TopCrippleSettings();
        Assert.Empty(new VerticalFreeNoggingCalculator(host, frame).GetMainFrameLines(true));
    }

    [Fact]
    public void Join_item_symbol_is_taken_by_connecting_width_only_for_rotated_automatic_depth_items()
    {
        var doc = new Document();
        var family = new Family(doc) { Name = "Stud" };
        // Each symbol belongs to the "Stud" family and differs only by its Width parameter, which
        // is what the provider picks by.
        FamilySymbol Symbol(double width) { var s = new FamilySymbol(doc, family); s.AddParameter("Width", StorageType.Double).Set(width); return s; }
        var core = Symbol(0.5);
        var connecting = Symbol(0.3);
        var item = new CustomJoinItemWithType { TypeDefinition = new TypeDefinition { FamilyName = "Stud" },
            JoinItemDefinition = { Rotate90 = true, RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining } };
        var provider = new FamilySymbolAndDimensionDataProvider();

        // A rotated item with automatic depth by joining takes the symbol matching the connecting
        // width 0.3; a connecting width of 0 falls back to the core width 0.5.
        Assert.Same(connecting, provider.GetCustomItemSymbol(item, doc, 0.5, 0.3).Symbol);
        // The symbol lookup leaves IsDepthDefinedByExternalSources false.
        Assert.False(item.TypeDefinition.IsDepthDefinedByExternalSources);
        Assert.Same(core, provider.GetCustomItemSymbol(item, doc, 0.5, 0).Symbol);
        item.JoinItemDefinition.RotatedPosition = JoinItemRotatedPositionType.Center;
        // Once the rotated position is Center, the core width decides even when a connecting width
        // is given.
        Assert.Same(core, provider.GetCustomItemSymbol(item, doc, 0.5, 0.3).Symbol);
    }

    [Fact]
    public void Analyzed_join_item_contains_its_start_middle_and_end_points()
    {
        var data = new CustomJoinItemAnalyzedData { StartPoint = new XYZ(0, 0, 0), MidPoint = new XYZ(1, 0, 0), EndPoint = new XYZ(2, 0, 0) };
        // Only the stored start, mid and end points match: 1.5 lies on the segment but is none of
        // them, so it is rejected.
        Assert.True(data.ContainsPoint(new XYZ(1, 0, 0)));
        Assert.True(data.ContainsPoint(new XYZ(2, 0, 0)));
        Assert.False(data.ContainsPoint(new XYZ(1.5, 0, 0)));
        // With all three points unset, ContainsPoint returns false rather than throwing.
        Assert.False(new CustomJoinItemAnalyzedData().ContainsPoint(new XYZ(0, 0, 0)));
    }

    [Fact]
    public void Horizontal_nogging_editor_edits_the_settings_block_under_its_parent()
    {
        var settings = new AdditionalElementCreateData();
        var frame = new TotalFrame { ConfigurationType = ConfigurationType.FLOOR, CommonWallFrameInfo = { ToolsSettings = { EnableFormulasForWoodElements = true } } };

        var vm = HorizontalAdditonalNoggingVmFactory.CreateStandard(settings, frame, null, true, null, FormShowReason.Modify, null);

        // The view model edits the very Block object inside the settings, so its changes land in
        // the settings without copying back.
        Assert.Same(settings.NoggingSettings.Block, vm.Block);
        // Stud type, nogging type and belonging stud are fixed by the standard factory; the
        // configuration type comes from the frame.
        Assert.Equal((StudType.HorizontalStud, TypeOfNogging.CustomNoggingBeam, ConfigurationType.FLOOR, StudType.KingStud),
            (vm.StudType, vm.TypeOfNogging, vm.ConfigurationType, vm.NonExistingElementBelongs));
        // The parent view model holds the same settings object, takes EnableFormulas from the
        // frame's tool settings and keeps the show reason passed in.
        var parent = Assert.IsType<HorAdditionalElementVM>(vm.ParentViewmodel);
        Assert.Same(settings, parent.Settings);
        Assert.True(parent.EnableFormulas);
        Assert.Equal(FormShowReason.Modify, parent.showReason);
    }

    [Fact]
    public void Joined_cripple_settings_copy_the_top_cripple_values_and_keep_their_own_defaults()
    {
        var joined = new JoinedCrippleSettings(new TopCrippleSettings { IsEnabled = true, Spacing = 1.25 });
        // IsEnabled and Spacing come from the top cripple settings, while StartOffset 0 and
        // TopCripplesPlacingByVirtualHeader false are the joined settings' own values.
        Assert.Equal((true, 1.25, 0.0, false), (joined.IsEnabled, joined.Spacing, joined.StartOffset, joined.TopCripplesPlacingByVirtualHeader));
    }

    [Fact]
    public void Plate_first_type_info_is_null_anywhere_along_the_chain()
    {
        var plate = new PlateSettings { Block = new CustomConnectionBase { Definition = new CustomConnectionDefinition {
            Items = new List<CustomJoinItemWithType> { new() { TypeDefinition = new TypeDefinition { FamilyName = "Plate" } } } } } };
        // The lookup follows Block, Definition and the first item's TypeDefinition.
        Assert.Equal("Plate", plate.GetFirstCommonTypeInfoBase().FamilyName);
        plate.Block.Definition.Items.Clear();
        // An empty item list, or settings with no Block at all, gives null instead of an
        // exception.
        Assert.Null(plate.GetFirstCommonTypeInfoBase());
        Assert.Null(new PlateSettings().GetFirstCommonTypeInfoBase());
    }

    [Fact]
    public void Stud_creator_factory_makes_a_new_creator_for_each_call()
    {
        var (manager, boxes) = (new WallFramingManager(), new FrameBoxes());
        // The factory returns a StudsCreatorCustom holding exactly the manager and boxes passed
        // in, and a new instance on every call.
        var first = Assert.IsType<StudsCreatorCustom>(StudCreatorFactory.Create(manager, boxes));
        Assert.NotSame(first, StudCreatorFactory.Create(manager, boxes));
        Assert.Same(manager, first.FrameManager);
        Assert.Same(boxes, first.FrameBoxes);
    }
}
