/*
 * Code-behind for a WPF user control whose content comes from its paired XAML.
 */
using System.Windows.Controls;

namespace TelroZa.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    /// <summary>
    /// Interaction logic for MainLayoutGrid.xaml
    /// </summary>
    public partial class MainLayoutGrid : UserControl
    {
        public MainLayoutGrid()
        {
            // Builds the control's content from that XAML.
            InitializeComponent();
        }
    }
}
