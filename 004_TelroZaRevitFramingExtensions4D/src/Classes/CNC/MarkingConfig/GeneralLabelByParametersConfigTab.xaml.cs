/*
 * WPF user control whose whole content comes from its XAML; the class adds no behaviour of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;

namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// Interaction logic for GeneralLabelByParametersConfigTab.xaml
    /// </summary>
    public partial class GeneralLabelByParametersConfigTab : UserControl
    {
        public GeneralLabelByParametersConfigTab()
        {
            // This method is generated from the XAML at build time. Without it, the control would
            // show nothing.
            InitializeComponent();
        }
    }
}
