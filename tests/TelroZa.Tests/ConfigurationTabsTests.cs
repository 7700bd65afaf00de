/*
 * Checks the part-configuration tab view models: image paths chosen from the host type, the steel
 * flag and the UI culture, hover commands that swap images, the fluent tab builders, the sheathing
 * trimming tree node and the XML clone of its items. GLOBAL_STATE and CurrentUICulture are static
 * or thread-wide, so the tests that change them put them back in finally blocks.
 */
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Revit.FramingExtensions4D;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelroZa.Revit.FramingExtensions4D.Classes.SheathingTrimming;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace TelroZa.Tests;

public class ConfigurationTabsTests
{
    /// <summary>
    /// The resource prefix that every expected image path is built from.
    /// </summary>
    private const string Root = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";

    [Fact]
    public void Tab_images_default_follow_hover_and_restore_on_leave()
    {
        var tab = new ConnectionTabProvider();
        string folder = Root + "Images\\Tabs\\T\\TConnectionTree_Tab1";
        // With no hover, the inner image is the base name with _2D and the outer image is the base
        // name with _3D.
        Assert.Equal(folder + "_2D.png", tab.TabInnerImage);
        Assert.Equal(folder + "_3D.png", tab.TabOutterImage);

        // Hovering a caption appends its images to the base names: "A" gives _2D_A and "B" gives
        // _3D_B.
        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = "B" });
        Assert.Equal(folder + "_2D_A.png", tab.TabInnerImage);
        Assert.Equal(folder + "_3D_B.png", tab.TabOutterImage);

        // An only-whitespace secondary image sends the outer image back to its default, while the
        // primary one still changes the inner image.
        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "C", DisplayImageSecondary = " " });
        Assert.Equal(folder + "_2D_C.png", tab.TabInnerImage);
        Assert.Equal(folder + "_3D.png", tab.TabOutterImage);

        // An argument that is not a UiGroupCaption leaves both images as they were.
        tab.MouseEnterCommand.Execute("not a caption");
        Assert.Equal(folder + "_2D_C.png", tab.TabInnerImage);

        // Leaving restores both defaults, whatever argument is passed.
        tab.MouseLeaveCommand.Execute(null);
        Assert.Equal(folder + "_2D.png", tab.TabInnerImage);
        Assert.Equal(folder + "_3D.png", tab.TabOutterImage);
    }

    [Theory]
    [InlineData("", FrameHostType.Floor, false, "ImagesFloorWood")]
    [InlineData("", FrameHostType.Floor, true, "ImagesFloorMetal")]
    [InlineData("", FrameHostType.Wall, true, "ImagesM")]
    [InlineData("", FrameHostType.Wall, false, "Images")]
    [InlineData("NonSheathingParts\\", FrameHostType.Floor, false, "NonSheathingParts\\ImagesFloorWood")]
    [InlineData("NonSheathingParts\\", FrameHostType.Floor, true, "NonSheathingParts\\ImagesFloorMetal")]
    [InlineData("NonSheathingParts\\", FrameHostType.Wall, true, "NonSheathingParts\\ImagesM")]
    [InlineData("NonSheathingParts\\", FrameHostType.Wall, false, "NonSheathingParts\\Images")]
    public void Tab_image_root_follows_host_type_and_tool(string part, FrameHostType host, bool steel, string expectedRoot)
    {
        GLOBAL_STATE.FRAME_HOST_TYPE = host;
        GLOBAL_STATE.STEEL_TOOL = steel;
        try
        {
            var tab = new GenericMouseMoveChangeImageTabProviderBase("T", "N", Root + part + "Images\\Tabs\\", "X");
            Assert.Equal(Root + expectedRoot + "\\Tabs\\X_2D.png", tab.TabInnerImage);
            Assert.Equal(Root + expectedRoot + "\\Tabs\\X_3D.png", tab.TabOutterImage);
        }
        finally
        {
            // Resets the static state to a wall and no steel tool, so later code sees those values
            // whether or not the asserts passed.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.Wall;
            GLOBAL_STATE.STEEL_TOOL = false;
        }
    }

    [Fact]
    public void Tab_builders_put_their_values_on_a_new_tab()
    {
        var data = new object();
        CncNailingTab tab = new TreeConfigTabBuilder<CncNailingTab>().SetTagName("t").SetDisplayName("d")
            .SetGroupBoxDisplayName("g").SetBaseImageName("N").SetTabOutterImageVisible(true).SetDataContext(data).Build();
        Assert.Equal(("t", "d", "g", true, data), (tab.TAG, tab.DisplayName, tab.GroupBoxDisplayName, tab.TabOutterImageVisible, tab.Data));
        // CncNailingTab puts its images under a CNC folder: base name "N" gives
        // Images\\Tabs\\CNC\\N_2D.png.
        Assert.Equal(Root + "Images\\Tabs\\CNC\\N_2D.png", tab.TabInnerImage);

        TreeViewTabProviderWithAddRemove added = null;
        var addRemove = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("t").SetDisplayName("d").SetTabInnerImage("i")
            .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t, true)).SetDataContext(data).Build();
        // The outer image was not set and comes out not visible, and the inner image is taken
        // verbatim as "i".
        Assert.Equal(("t", "d", "i", false, data), (addRemove.TAG, addRemove.DisplayName, addRemove.TabInnerImage, addRemove.TabOutterImageVisible, addRemove.Data));
        // The add command hands the tab itself to the add action. With no remove action given, the
        // remove command reports that it cannot run.
        addRemove.AddTabCommand.Execute(null);
        Assert.Same(addRemove, added);
        Assert.False(addRemove.RemoveTabCommand.CanExecute(null));
    }

    [Fact]
    public void Sheathing_trimming_node_has_one_tab_per_item()
    {
        var config = new SheathingTrimmingConfiguration { ConfigItems = [new SheetingTrimmingConfig(), new SheetingTrimmingConfig()] };
        var visibility = new AdvancedExportSettingsVisibility();
        // Made without ForTreeConfigMainWindow: the window type is WPF, which does not load here.
        var builder = (SheathingTrimmingTreeNodeBuilder)RuntimeHelpers.GetUninitializedObject(typeof(SheathingTrimmingTreeNodeBuilder));
        // The chain sets the visibility settings, image base path, configuration and tab builder;
        // Provide then builds the node from these values.
        var node = builder.UsingVisibilitySettings(visibility)
            .SetTabImageBasePath("base/").ForConfiguration(config).UsingTabBuilder(AddRemoveConfigurationTabBuilder.InitNew()).Provide();

        // The display name and TAG are fixed, and the image is the base path with
        // OpeningTrimmingTree.png appended.
        Assert.Equal(("Sheathing Trimming", "SheetingTrimmingConfig", "base/OpeningTrimmingTree.png"), (node.DisplayName, node.TAG, node.ImageResourceName));
        Assert.Same(visibility, node.VisibilitySettings);
        Assert.Same(node, node.Data);
        // One tab per configuration item, in the items' order, each carrying its item as Data and
        // the same TAG.
        Assert.Equal(config.ConfigItems, node.TabsProvider.Cast<TreeViewTabProviderBase>().Select(t => t.Data));
        Assert.All(node.TabsProvider.Cast<TreeViewTabProviderBase>(), t => Assert.Equal("SheetingTrimmingConfigTab", t.TAG));
    }

    [Fact]
    public void Trimming_item_clone_is_independent_and_inverts_its_layers()
    {
        var item = new SheetingTrimmingConfig();
        // Layer 1 is utilized and layer 2 is not, so inverting can be seen on both.
        item.ValidForLayers.Layers.Add(new SheathingLayerSelection { LayerNumber = 1, IsUtilized = true });
        item.ValidForLayers.Layers.Add(new SheathingLayerSelection { LayerNumber = 2 });

        var copy = ObjectCopier.CloneXML(item);
        Assert.NotSame(item, copy);
        // The copy is a different object but keeps the same Uid.
        Assert.Equal(item.Uid, copy.Uid);
        copy.ValidForLayers.InverseUtilizedLayers();

        // Inverting flips each IsUtilized and keeps the layer numbers. The original keeps its
        // values, so the clone shares no layer objects with it. A null input clones to null.
        Assert.Equal([false, true], copy.ValidForLayers.Layers.Select(l => l.IsUtilized));
        Assert.Equal([1, 2], copy.ValidForLayers.Layers.Select(l => l.LayerNumber));
        Assert.Equal([true, false], item.ValidForLayers.Layers.Select(l => l.IsUtilized));
        Assert.Null(ObjectCopier.CloneXML<SheetingTrimmingConfig>(null));
    }

    [Fact]
    public void Smart_detail_tab_takes_language_image_and_add_remove_delegates()
    {
        TreeViewTabProviderWithAddRemove added = null, removed = null;
        // The UI culture is changed here and put back in finally, since it also holds for any
        // other code on this thread.
        CultureInfo ui = CultureInfo.CurrentUICulture;
        try
        {
            CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
            var tab = new PointEndFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t, true), new WeakAction<TreeViewTabProviderWithAddRemove>(t => removed = t, true),
                new WeakFunc<bool>(() => false, true), new WeakFunc<bool>(() => true, true));
            // Under de-DE the tab image gets the _DE suffix.
            Assert.EndsWith("\\Tabs\\PointEndFacesTree_Tab1_2D_DE.png", tab.TabInnerImage);
            Assert.False(tab.AddTabCommand.CanExecute(null));
            Assert.True(tab.RemoveTabCommand.CanExecute(null));
            tab.RemoveTabCommand.Execute(null);
            Assert.Same(tab, removed);
            Assert.Null(added);

            CultureInfo.CurrentUICulture = new CultureInfo("en-US");
            // Under en-US the suffix is _EN; the tab can be built with all four delegates null.
            Assert.EndsWith("\\Tabs\\LineBasedEndFacesTree_Tab1_2D_EN.png", new LineEndFacesTab(null, null, null, null).TabInnerImage);
        }
        finally
        {
            CultureInfo.CurrentUICulture = ui;
        }
    }
}
