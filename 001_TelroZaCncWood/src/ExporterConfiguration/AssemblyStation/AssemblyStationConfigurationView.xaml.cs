/*
 * Code-behind for a WPF user control that only loads the content defined in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace TelroZa.CncWood.ExporterConfiguration.AssemblyStation
{
    /// <summary>
    /// AssemblyStationConfigurationView.xaml에 대한 상호 작용 논리입니다.
    /// </summary>
    public partial class AssemblyStationConfigurationView : UserControl
    {
        public AssemblyStationConfigurationView()
        {
            // Builds the XAML-defined children; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
