/*
 * Code-behind for a WPF user control whose constructor only loads its XAML through
 * InitializeComponent and declares no properties of its own.
 */
using TelroZa.Wpf.Extensions;
using System.Windows;
using System.Windows.Controls;
namespace TelroZa.CncWood.ExporterConfiguration.DetailsExport
{
    /// <summary>
    /// Interaction logic for DetailExportSettingsView.xaml
    /// </summary>
    public partial class DetailExportSettingsView : UserControl 
    {

        public DetailExportSettingsView()
        {
            InitializeComponent();
        }

    }
}
