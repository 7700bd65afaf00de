/*
 * A plain node record for the tree configuration window. When the node is selected, the window
 * binds TabsProvider to its tab control and copies Data into its own NodeData. The class raises no
 * change notifications, so reassigning a property later does not update bindings that are already
 * showing it.
 */
using TelroZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TelroZa.Wpf.Extensions.ObservableCollections;

namespace TelroZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of the tree configuration window with the tabs it shows.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public string DisplayName { get; set; }
        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; set; }
        public string TAG { get; set; }
        public object VisibilitySettings { get; set; }
        public string ImageResourceName { get; set; }
        public object Data { get; set; }
    }
}
