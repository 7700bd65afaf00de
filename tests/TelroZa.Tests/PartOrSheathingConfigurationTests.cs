/*
 * Xunit tests for the file-based part and sheathing configuration library and the links between
 * host-type layers and those configurations. Each test points the settings folder at a fresh
 * temporary directory through AppDomain data, so repositories read and write there and the folder
 * is deleted at the end. The link tests save configurations, build a host-type link view from a
 * document, change links, persist and reload it to check that the changes stay.
 */
using System;
using System.IO;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using TelroZa.Revit.FramingExtensions4D.Frame.Layers;
using TelroZa.Utilities.AppDomainUtils;
using Xunit;

namespace TelroZa.Tests;

public class PartOrSheathingConfigurationTests
{
    [Fact]
    public void The_library_repository_keeps_configurations_in_the_settings_folder()
    {
        // A unique temporary folder keeps these tests from seeing each other's files or any real
        // settings.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        AppDomain.CurrentDomain.SetData(ConfigAppDomain.SettingsFolderKey, folder);
        var repository = PartOrSheathingConfigurationVmRepository<SheathingConfigurationVM>.GetRepository();
        // A repository on the new folder starts with no entries.
        Assert.Empty(repository.GetConfigBaseInfo());

        var config = new SheathingConfigurationVM { ConfigurationName = "OSB 12", HideUnusedTabs = true };
        repository.Save(config);
        // Save gives the configuration a GUID when it had none.
        Assert.False(string.IsNullOrEmpty(config.GUID));
        // A malformed XML file is placed beside the saved one to check that loading skips it.
        File.WriteAllText(Path.Combine(repository.Folder, "broken.xml"), "<not a configuration");

        // A fresh repository still lists just the saved configuration, so the broken file is
        // ignored rather than failing the load.
        var info = Assert.Single(PartOrSheathingConfigurationVmRepository<SheathingConfigurationVM>.GetRepository().GetConfigBaseInfo());
        Assert.Equal((config.GUID, "OSB 12"), (info.GUID, info.ConfigurationName));
        // GetAll loads the full configuration, including HideUnusedTabs, and not only its name and
        // GUID.
        Assert.True(repository.GetAll().Find(x => x.GUID == config.GUID).HideUnusedTabs);

        repository.Delete(config.GUID);
        Assert.Empty(repository.GetConfigBaseInfo());
        Directory.Delete(folder, true);
    }

    [Fact]
    public void Links_added_renamed_and_deleted_survive_Persist_and_GetAllLinkInfo()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        AppDomain.CurrentDomain.SetData(ConfigAppDomain.SettingsFolderKey, folder);
        var repository = PartOrSheathingConfigurationVmRepository<PartConfigurationVM>.GetRepository();
        var boards = new PartConfigurationVM { ConfigurationName = "Boards" };
        repository.Save(boards);
        var document = new Document();
        // The wall type has a 0.5 structure layer and a 0.25 finish layer; the floor type is given
        // no compound structure and does not appear in HostTypes.
        new WallType(document) { Name = "Wall 200" }.SetCompoundStructure(new CompoundStructure(new[]
            { new CompoundStructureLayer(0.5, MaterialFunctionAssignment.Structure), new CompoundStructureLayer(0.25, MaterialFunctionAssignment.Finish1) }));
        new FloorType(document);

        var config = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
        var hostType = Assert.Single(config.HostTypes);
        Assert.Equal("Wall 200", hostType.Name);
        // Layer names combine function and width, and the function decides the layer type:
        // Structure gives Frame, Finish1 gives Siding.
        Assert.Equal(new[] { ("Structure 0.5", FrameLayerType.Frame), ("Finish1 0.25", FrameLayerType.Siding) }, hostType.Layers.Select(l => (l.Name, l.LayerType)));
        Assert.Empty(config.SheathingConfigs);
        // Saved part configurations appear as paneling configs; no sheathing configuration was
        // saved in this folder, so that list is empty.
        Assert.Equal(new[] { (boards.GUID, "Boards") }, config.PanelingConfigs.Select(c => (c.Guid, c.Name)));
        // Links the finish layer to the saved configuration; Persist stores the link so a fresh
        // GetAllLinkInfo sees it.
        hostType.Layers[1].ConfigurationGuid = boards.GUID;
        config.Persist();

        config = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
        // The rename is persisted and read back as the name offered for Siding layers, while the
        // layer keeps its link by GUID.
        config.RenamePanelingConfig(boards.GUID, "Boards 22");
        config.Persist();

        config = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
        Assert.Equal(new[] { "Boards 22" }, config.GetConfigsFor(FrameLayerType.Siding).Select(c => c.Name));
        Assert.Equal(boards.GUID, Assert.Single(config.HostTypes).Layers[1].ConfigurationGuid);

        // Deleting a linked configuration leaves its layers unlinked.
        repository.Delete(boards.GUID);
        // The repository file and the config entry are both removed before Persist, so the reload
        // finds neither the configuration nor a guid on the layer.
        config.DeletePanelingConfig(boards.GUID);
        config.Persist();
        config = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
        Assert.Empty(config.PanelingConfigs);
        Assert.Null(Assert.Single(config.HostTypes).Layers[1].ConfigurationGuid);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void Hiding_unused_tabs_leaves_the_nodes_of_other_layers_out()
    {
        // The visibility is built from a Siding layer, which decides which nodes stay when unused
        // tabs are hidden.
        var part = new PartConfigurationVM { Visibility = new PartConfigurationVM.VisibilitySettings(new PartLayerMetadata { LayerType = FrameLayerType.Siding }) };
        var window = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(part);
        // All three nodes show until HideUnusedTabs is set; then only the split and siding
        // trimming nodes remain.
        Assert.Equal(3, window.GetVisibleNodes().Count());
        part.HideUnusedTabs = true;
        Assert.Equal(new[] { "PartSplit", "PartSidingTrimming" }, window.GetVisibleNodes().Select(n => n.TAG));

        // An opening modification shows only the nodes of the modified layer.
        var sheathing = new SheathingConfigurationVM();
        sheathing.UpdateForOpeningModification(new ModifyOpeningPartLayerMetadata { LayerType = FrameLayerType.Sheathing, IsExterior = true });
        // The update turns on HideUnusedTabs itself, and for an exterior sheathing layer it leaves
        // the outer and common sheathing nodes.
        Assert.True(sheathing.HideUnusedTabs);
        Assert.Equal(new[] { "SheathingOuter", "SheathingCommon" }, sheathing.GetVisibleNodes().Select(n => n.TAG));
    }
}
