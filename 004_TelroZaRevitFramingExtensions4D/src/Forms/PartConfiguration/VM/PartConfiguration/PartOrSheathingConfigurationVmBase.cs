using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TelroZa.Repository.Configuration;
using TelroZa.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;
using TelroZa.Wpf.Extensions.ObservableCollections;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    /// <summary>
    /// A sheathing or part configuration with the tree nodes it is edited in. Each node may name
    /// the part layers it is used for; with HideUnusedTabs the others are left out.
    /// </summary>
    public abstract class PartOrSheathingConfigurationVmBase : ObservableObject, IXmlConfiguration
    {
        private string _configurationName;
        private bool _hideUnusedTabs;
        private List<TreeViewNodeProvider> _nodes;

        public string GUID { get; set; }

        public string ConfigurationName
        {
            get => _configurationName;
            set { _configurationName = value; OnPropertyChanged(nameof(ConfigurationName)); }
        }

        public bool HideUnusedTabs
        {
            get => _hideUnusedTabs;
            set { _hideUnusedTabs = value; OnPropertyChanged(nameof(HideUnusedTabs)); }
        }

        /// <summary>The layer being edited for; null shows every node.</summary>
        [XmlIgnore]
        public VisibilitySettings Visibility { get; set; }

        /// <summary>Shows only the nodes used by the layer around the opening.</summary>
        public void UpdateForOpeningModification(ModifyOpeningPartLayerMetadata metadata)
        {
            Visibility = new VisibilitySettings(metadata);
            HideUnusedTabs = true;
        }

        public IEnumerable<TreeViewNodeProvider> GetVisibleNodes()
            => (_nodes ??= CreateNodes()).Where(n => !HideUnusedTabs || Visibility == null || Visibility.IsUsed(n));

        protected abstract List<TreeViewNodeProvider> CreateNodes();

        /// <summary>A node whose tabs edit this configuration; usedFor null: used for every layer.</summary>
        protected TreeViewNodeProvider Node(string caption, string tag, Func<PartLayerMetadata, bool> usedFor, params TreeViewTabProviderBase[] tabs)
        {
            var tabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>();
            foreach (var tab in tabs)
            {
                tab.Data = this;
                tabsProvider.Add(tab);
            }
            return new TreeViewNodeProvider(caption, tabsProvider, tag) { VisibilitySettings = usedFor, Data = this };
        }

        public class VisibilitySettings
        {
            public VisibilitySettings(PartLayerMetadata metadata)
            {
                Metadata = metadata;
            }

            public PartLayerMetadata Metadata { get; }

            public bool IsUsed(TreeViewNodeProvider node)
                => node.VisibilitySettings is not Func<PartLayerMetadata, bool> usedFor || usedFor(Metadata);
        }
    }
}
