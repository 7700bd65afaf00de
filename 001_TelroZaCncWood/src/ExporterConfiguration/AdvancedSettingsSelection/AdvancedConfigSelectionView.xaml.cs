/*
 * WPF user control code-behind whose constructor only loads the matching XAML markup.
 */
using System.Windows.Controls;

namespace TelroZa.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    public partial class AdvancedConfigSelectionView : UserControl
    {
        public AdvancedConfigSelectionView()
        {
            InitializeComponent();
        }
    }
}
