/*
 * Builds the Sheathing Trimming tree node and lets the user add or remove trimming configurations
 * as tabs in a TreeConfigMainWindow. The caller chains the setters and then calls Provide, which
 * makes one tab per entry in the configuration's ConfigItems. Each tab comes from the shared
 * AddRemoveConfigurationTabBuilder, with AddTab and RemoveTab as its actions. Those two methods
 * edit both ConfigItems and the node's tab list, then rebind the window's tab control. The
 * configuration and the tab builder must be set before Provide runs.
 */
using System;
using System.Windows.Controls;
using Ac.Mui;
using TelroZa.CommonControls.UI.TreeConfiguration;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelroZa.Revit.FramingExtensions4D.Classes.SheathingTrimming;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Wpf.Extensions.ObservableCollections;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingTrimmingTreeNodeBuilder
    {
        private TreeConfigMainWindow _mainView;
        private SheathingTrimmingConfiguration _config;
        private AddRemoveConfigurationTabBuilder _tabBuilder;
        private string _treeImagesBasePath;
        /// <summary>
        /// This field is static, so it is shared by every builder instance. The last
        /// UsingVisibilitySettings call, from any builder, applies to all nodes provided
        /// afterwards.
        /// </summary>
        private static AdvancedExportSettingsVisibility _visibilitySettings;

        private SheathingTrimmingTreeNodeBuilder(TreeConfigMainWindow mainView)
        {
            _mainView = mainView;
        }

        /// <summary>
        /// The only way to create the builder, since its constructor is private.
        /// </summary>
        public static SheathingTrimmingTreeNodeBuilder ForTreeConfigMainWindow(TreeConfigMainWindow mainView) => new(mainView);
        public SheathingTrimmingTreeNodeBuilder UsingVisibilitySettings(AdvancedExportSettingsVisibility settings)
        {
            _visibilitySettings = settings;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder SetTabImageBasePath(string treeImagesBasePath)
        {
            _treeImagesBasePath = treeImagesBasePath;
            return this;
        }
        public SheathingTrimmingTreeNodeBuilder ForConfiguration(SheathingTrimmingConfiguration configuration)
        {
            _config = configuration;
            return this;
        }
        public SheathingTrimmingTreeNodeBuilder UsingTabBuilder(AddRemoveConfigurationTabBuilder tabBuilder)
        {
            _tabBuilder = tabBuilder;
            return this;
        }

        public TreeViewNodeProvider Provide()
        {
            ObservableCollectionEx<ITreeViewTabProvider> tmp = [];

            // The tab list starts empty and is filled below. The image name is appended directly
            // to the base path, so that path needs its trailing separator.
            TreeViewNodeProvider configProvider = new(Localization.GetString("globalCaptionSheetingTrimmingConfig", "Sheathing Trimming"), tmp, "SheetingTrimmingConfig")
            {
                VisibilitySettings = _visibilitySettings,
                ImageResourceName = _treeImagesBasePath + "OpeningTrimmingTree.png"
            };
            configProvider.Data = configProvider;

            foreach (SheetingTrimmingConfig item in _config.ConfigItems)
            {
                // Tabs follow the order of ConfigItems, and an empty list gives a node with no
                // tabs.
                configProvider.TabsProvider.Add(CreateTab(item));
            }

            return configProvider;
        }
        /// <summary>
        /// Each call reconfigures the one shared tab builder and builds a fresh provider whose Data
        /// is the given config item.
        /// </summary>
        private ITreeViewTabProvider CreateTab(SheetingTrimmingConfig configItem)
        {
            var r = _tabBuilder.SetAddTabAction(new TelroZa.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<TelroZa.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove>(AddTab, true))
                .SetRemoveTabAction(new TelroZa.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<TreeViewTabProviderWithAddRemove>(RemoveTab, true))
                .SetTagName("SheetingTrimmingConfigTab")
                .SetDisplayName(FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming"))
                .SetTabInnerImage("pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SheathingTrimming_Tab_2D.png")
                .SetDataContext(configItem)
                .Build();

            return r;
        }

        public void AddTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            // Any exception is swallowed, so steps that already ran stay applied.
            try
            {
                // Adding stops when the list holds exactly 10 entries.
                if (_config.ConfigItems.Count == 10)
                {
                    return;
                }

                // The window's current NodeData must be a TreeViewNodeProvider, or nothing
                // changes.
                TreeViewNodeProvider nodeProvider = _mainView.NodeData as TreeViewNodeProvider;
                if (nodeProvider == null)
                {
                    return;
                }

                // The new entry is an XML clone of the clicked tab's config item, so it starts
                // with the same settings but is a separate object.
                SheetingTrimmingConfig newConfigEntitiy = ObjectCopier.CloneXML((tabsProvider as TreeViewTabProviderBase)?.Data as SheetingTrimmingConfig);
                if (newConfigEntitiy == null)
                {
                    return;
                }

                // A fresh Uid keeps the copy from sharing the source entry's identifier.
                newConfigEntitiy.Uid = Guid.NewGuid().ToString();
                // Applied to the copy only, so the source entry's layer setting is left as it was.
                newConfigEntitiy.ValidForLayers.InverseUtilizedLayers();
                _config.ConfigItems.Add(newConfigEntitiy);

                ITreeViewTabProvider newView = CreateTab(newConfigEntitiy);
                nodeProvider.TabsProvider.Add(newView);
                // The tab control is pointed at the node's tab collection again, then moved to the
                // new tab.
                _mainView.tc.ItemsSource = nodeProvider.TabsProvider;
                _mainView.tc.SelectedItem = newView;
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// Removing stops when one entry remains, so the last entry cannot be removed.
        /// </summary>
        public void RemoveTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                if (_config.ConfigItems.Count == 1)
                {
                    return;
                }

                TreeViewNodeProvider nodeProvider = _mainView.NodeData as TreeViewNodeProvider;
                if (nodeProvider == null)
                {
                    return;
                }

                // The entry is found and removed by reference to the tab's Data.
                _config.ConfigItems.Remove((tabsProvider as TreeViewTabProviderBase)?.Data as SheetingTrimmingConfig);
                // The index is read before removal so the selection can move to a neighbour.
                // Removing the tab at index 2 selects index 1. Removing index 0 selects index 0,
                // which now holds the former second tab. A tab not in the list gives -1, which
                // clears the selection.
                int idx = nodeProvider.TabsProvider.IndexOf(tabsProvider);
                nodeProvider.TabsProvider.Remove(tabsProvider);
                _mainView.tc.ItemsSource = nodeProvider.TabsProvider;

                _mainView.tc.SelectedIndex = idx > 0 ? idx - 1 : idx;

            }
            catch
            {
                //ignore
            }
        }
    }
}
