using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.ElementExtentions;

namespace TelroZa.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// The tree configuration window: nodes on the left, the selected node's tabs in tc. A tab's
    /// content is its Data, shown with the template whose resource key is the tab's TAG.
    /// </summary>
    public partial class TreeConfigMainWindow : Window
    {
        private ITreeConfigWindowVM _currentConfig;

        public TreeConfigMainWindow()
        {
            InitializeComponent();
            tc.ContentTemplateSelector = new TagTemplateSelector(this);
        }

        /// <summary>
        /// Data of the selected tree node.
        /// </summary>
        public object NodeData { get; set; }

        public string HelpUrl { get; set; }

        public DocumentContainer DocHolder { get; set; }

        /// <summary>Shows the nodes of this configuration, starting on the first one.</summary>
        public void BindCurrentConfig(ITreeConfigWindowVM config)
        {
            _currentConfig = config;
            DataContext = config;
            Refresh();
            SetActiveTabWithFirstVisibleNode();
        }

        /// <summary>
        /// Lists the configuration's visible nodes again, keeping the selected one if it still
        /// shows. Queued, like SetActiveTabWithFirstVisibleNode, so a check box bound to the
        /// configuration has written its value first.
        /// </summary>
        public void Refresh() => Dispatcher.BeginInvoke(new Action(() =>
        {
            object selected = lbNodes.SelectedItem;
            lbNodes.ItemsSource = _currentConfig?.GetVisibleNodes().ToList();
            if (selected != null && lbNodes.Items.Contains(selected))
                lbNodes.SelectedItem = selected;
        }));

        public void SetActiveTabWithFirstVisibleNode() => Dispatcher.BeginInvoke(new Action(() =>
        {
            lbNodes.SelectedIndex = lbNodes.Items.Count > 0 ? 0 : -1;
            ShowNode(lbNodes.SelectedItem as TreeViewNodeProvider);
        }));

        private void ShowNode(TreeViewNodeProvider node)
        {
            NodeData = node?.Data;
            tc.ItemsSource = node?.TabsProvider;
            tc.SelectedIndex = node?.TabsProvider.Count > 0 ? 0 : -1;
        }

        private void lbNodes_SelectionChanged(object sender, SelectionChangedEventArgs e)
            => ShowNode(lbNodes.SelectedItem as TreeViewNodeProvider);

        private void buttonOk_Click(object sender, RoutedEventArgs e) => DialogResult = true;

        private void btHelp_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(HelpUrl))
                Process.Start(new ProcessStartInfo(HelpUrl) { UseShellExecute = true });
        }

        private class TagTemplateSelector : DataTemplateSelector
        {
            private readonly FrameworkElement _owner;
            public TagTemplateSelector(FrameworkElement owner) { _owner = owner; }

            public override DataTemplate SelectTemplate(object item, DependencyObject container)
                => item is TreeViewTabProviderBase tab && tab.TAG != null ? _owner.TryFindResource(tab.TAG) as DataTemplate : null;
        }
    }
}
