using System.Windows;

namespace TelroZa.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// The tree configuration window: nodes on the left, the selected node's tabs in tc.
    /// </summary>
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Data of the selected tree node.
        /// </summary>
        public object NodeData { get; set; }
    }
}
