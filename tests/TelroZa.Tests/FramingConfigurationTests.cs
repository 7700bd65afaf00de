/*
 * Xunit tests that fix the observable behaviour of framing configuration types: the NONE
 * placeholder configuration, CNC marking enum captions and positions, a project-number naming
 * item, rename notifications, smart-detail host persistence, family-type lists by category,
 * detail-rule lookup and configuration group equality. Each test builds its own Document and
 * objects, so the tests share no state and can run in any order.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using TelroZa.ElementExtentions.StorageClasses;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem.CNCItems;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Xunit;

namespace TelroZa.Tests;

public class FramingConfigurationTests
{
    [Fact]
    public void GetNone_is_named_by_the_description_of_NONE_and_DisplayName_falls_back_to_Name()
    {
        // Reads the DescriptionAttribute on the NONE enum field by reflection, so the expected
        // name follows whatever text that attribute carries rather than a hard-coded literal.
        var description = typeof(ConfigurationType).GetField(nameof(ConfigurationType.NONE)).GetCustomAttribute<DescriptionAttribute>().Description;
        var none = FrameConfigurationBase.GetNone();
        Assert.Equal(description, none.Name);
        // The placeholder always reports "-1" as its Guid, and its DisplayName equals the same
        // description text as its Name.
        Assert.Equal("-1", none.Guid);
        Assert.Equal(ConfigurationType.NONE, none.Ct);
        Assert.Equal(description, none.DisplayName);

        // A configuration given no display name reports its Name as DisplayName; once DisplayName
        // is assigned, the assigned text wins.
        var config = new FrameConfigurationBase("Wall 140", "g1", ConfigurationType.NONE, 0, " ");
        Assert.Equal("Wall 140", config.DisplayName);
        config.DisplayName = "Outer wall";
        Assert.Equal("Outer wall", config.DisplayName);
    }

    [Fact]
    public void Cnc_captions_and_positions_with_a_value_outside_the_named_ones()
    {
        Assert.Equal("Vertical Nailers", MarkingLayerType.VerticalNailers_Nr1.GetCaption());
        Assert.Equal("Horizontal Nailers", MarkingLayerType.HorizontalNailers_Nr2.GetCaption());
        // Casting 99 gives an enum value with no named member: GetCaption then falls back to "--No
        // Translation--" and GetPossition to "-".
        Assert.Equal("--No Translation--", ((MarkingLayerType)99).GetCaption());
        // For every named member checked here, the expected position equals the digit after "_Nr"
        // in the member name.
        Assert.Equal("1", MarkingLayerType.VerticalNailers_Nr1.GetPossition());
        Assert.Equal("2", MarkingLayerType.HorizontalNailers_Nr2.GetPossition());
        Assert.Equal("-", ((MarkingLayerType)99).GetPossition());
        Assert.Equal("1", MembraneNailingOffsetType.FromTopEdge_Nr1.GetPossition());
        Assert.Equal("2", MembraneNailingOffsetType.VerticalEdge_Nr2.GetPossition());
        Assert.Equal("-", ((MembraneNailingOffsetType)99).GetPossition());

        // Assigning null to StudsFilter still leaves a non-null filter, so readers of this
        // property need no null check.
        var nailing = new PlatesToStudsNailingConfiguration { StudsFilter = null };
        Assert.NotNull(nailing.StudsFilter);
    }

    [Fact]
    public void ProjectNumberNI_gives_the_project_number_or_the_element_id()
    {
        var doc = new Document();
        var wall = new Wall(doc);
        var item = new ProjectNumberNI { Prefix = "<", Suffix = ">" };

        // With no project number set, the value falls back to the element id wrapped in the item's
        // Prefix and Suffix.
        Assert.Equal($"<{wall.Id}>", item.GetValue(wall));
        // IsValueEmpty is true even though GetValue returned text, because the project number
        // itself is unset.
        Assert.True(item.IsValueEmpty(wall));

        // Setting the number on the document changes the result of the same item instance, so
        // nothing is cached per item.
        doc.ProjectInformation.Number = "P-17";
        Assert.Equal("<P-17>", item.GetValue(wall));
        Assert.False(item.IsValueEmpty(wall));
    }

    [Fact]
    public void ConfigurationNaming_notifies_NewName_and_OverwriteExisting()
    {
        var naming = new ConfigurationNaming("Old");
        var changed = new List<string>();
        // Records each notified property name in order, so the assertion below also checks the
        // order and count of notifications.
        naming.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        naming.NewName = "New";
        naming.OverwriteExisting = true;

        // Exactly two notifications arrive, one per setter, and OldName keeps the value given to
        // the constructor.
        Assert.Equal(new[] { "NewName", "OverwriteExisting" }, changed);
        Assert.Equal("Old", naming.OldName);
    }

    [Fact]
    public void SmartDetailHost_persists_on_the_host_and_Refresh_drops_unsaved_changes()
    {
        var doc = new Document();
        var wall = new ElementOrLinkedElement { Instance = new Wall(doc) };
        var info = new IHInfo();
        info.HostInfo.UId = wall.Instance.UniqueId;
        var host = new SmartDetailHost(wall, info, doc);

        // Persist writes the info while its UId still matches the wall, so the stored copy keeps
        // the wall's UniqueId.
        host.Persist();
        // Only the in-memory copy is changed here, which is enough to make the id check fail.
        host.HostInfo.HostInfo.UId = "changed";
        Assert.False(host.IsHostInfoIdEqualToHostElementId());

        // Refresh reloads from the host: HostInfo becomes a new object holding the stored UId, so
        // the unsaved change is dropped.
        host.Refresh();
        Assert.NotSame(info, host.HostInfo);
        Assert.Equal(wall.Instance.UniqueId, host.HostInfo.HostInfo.UId);
        Assert.True(host.IsHostInfoIdEqualToHostElementId());

        // Nothing was persisted on this second wall, so Refresh sets HostInfo to null even though
        // an info object was passed to the constructor.
        var bare = new SmartDetailHost(new ElementOrLinkedElement { Instance = new Wall(doc) }, info, doc);
        bare.Refresh();
        Assert.Null(bare.HostInfo);
    }

    [Fact]
    public void Smart_detail_type_lists_give_the_family_types_of_the_categories_by_name()
    {
        var doc = new Document();
        var family = new Family(doc) { Name = "Elbow" };
        // Symbols are added as B before A, and one pipe-fitting symbol is mixed in, to check both
        // the category filter and the sort order.
        new FamilySymbol(doc, family, BuiltInCategory.OST_DuctFitting) { Name = "B" };
        new FamilySymbol(doc, family, BuiltInCategory.OST_DuctFitting) { Name = "A" };
        new FamilySymbol(doc, family, BuiltInCategory.OST_PipeFitting) { Name = "C" };

        var types = SmartDetailsCacheController.GetNonFilteredElementsByCategory(doc, new[] { BuiltInCategory.OST_DuctFitting }, false);
        // Only the requested category is returned, sorted by symbol name, each named as "Family:
        // Symbol".
        Assert.Equal(new[] { "Elbow: A", "Elbow: B" }, types.Select(t => t.Name));
    }

    [Fact]
    public void GetDetailRuleInHost_finds_the_rule_by_instance_guid_or_by_the_details_UniqueId()
    {
        var doc = new Document();
        var detail = new FamilyInstance(doc, null);
        var byGuid = new InsertedRulesList { RuleInsatnceGUID = "r1" };
        var byDetail = new InsertedRulesList { RuleInsatnceGUID = "r2", InsertedElementsUIds = { detail.UniqueId } };
        var group = new InsertedSmartDetailsByConfig { InsertedElementsToHost = { byGuid, byDetail } };

        // A rule instance guid of "r1" picks byGuid. With no IEInfo the lookup falls back to the
        // detail's UniqueId and picks byDetail. A non-matching guid "r3" gives null even though
        // the detail is listed in byDetail. No info and no detail also gives null.
        Assert.Same(byGuid, new InsertedDetailAndHost(new IEInfo { RuleInsatnceGUID = "r1" }, null, group, detail, null).GetDetailRuleInHost());
        Assert.Same(byDetail, new InsertedDetailAndHost(null, null, group, detail, null).GetDetailRuleInHost());
        Assert.Null(new InsertedDetailAndHost(new IEInfo { RuleInsatnceGUID = "r3" }, null, group, detail, null).GetDetailRuleInHost());
        Assert.Null(new InsertedDetailAndHost(null, null, group, null, null).GetDetailRuleInHost());
    }

    [Fact]
    public void ConfigurationGroupItem_equals_by_Id_and_the_not_assigned_item_is_no_valid_group()
    {
        // Equality is decided by Id alone: the same Id with different names is equal, and
        // different Ids are not.
        Assert.Equal(new ConfigurationGroupItem("7", "Walls"), new ConfigurationGroupItem("7", "Floors"));
        Assert.NotEqual(new ConfigurationGroupItem("7", "Walls"), new ConfigurationGroupItem("8", "Walls"));
        // The not-assigned item is the only one here that fails IsValidConfigurationGroup.
        Assert.False(ConfigurationGroupItem.GetNotAssignedItem().IsValidConfigurationGroup());
        Assert.True(new ConfigurationGroupItem("7", "Walls").IsValidConfigurationGroup());
    }
}
