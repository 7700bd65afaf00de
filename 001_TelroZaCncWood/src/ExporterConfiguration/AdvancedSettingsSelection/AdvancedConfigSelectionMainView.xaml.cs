/*
 * WPF user control code-behind that only loads its markup-defined content.
 */
using System.Windows.Controls;

namespace TelroZa.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    /// <summary>
    /// Interaction logic for AdvancedConfigSelectionMainView.xaml
    /// </summary>
    public partial class AdvancedConfigSelectionMainView : UserControl
    {
        public AdvancedConfigSelectionMainView()
        {
            // Loads the XAML; named elements stay null before this call.
            InitializeComponent();
        }
    }
}
