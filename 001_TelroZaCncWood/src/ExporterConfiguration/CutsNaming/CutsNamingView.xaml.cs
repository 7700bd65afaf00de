using TelroZa.CncWood.Wpf.ParameterContext.CncWpf;
using TelroZa.Wpf.Extensions;
using System.Windows;
using System.Windows.Controls;

namespace TelroZa.CncWood.ExporterConfiguration.CutsNaming
{
    /// <summary>
    /// Interaction logic for CutsNamingView.xaml
    /// </summary>
    public partial class CutsNamingView : UserControl 
    {

        public CutsNamingView()
        {
            // The XAML bindings use ElementName=uc, so they resolve against this control's own
            // properties rather than the DataContext.
            InitializeComponent();
        }

    }
}
