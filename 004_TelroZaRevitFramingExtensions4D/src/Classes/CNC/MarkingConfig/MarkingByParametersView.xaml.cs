/*
 * Code-behind for a WPF user control with no logic of its own; the paired XAML defines everything
 * it shows.
 */
using System.Windows;
using System.Windows.Controls;
using TelroZa.Wpf.Extensions;
using WF = System.Windows.Forms;


namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// Логика взаимодействия для MarkingByParametersView.xaml
    /// </summary>
    public partial class MarkingByParametersView : UserControl
    {
        public MarkingByParametersView()
        {
            // Builds the visual tree from the compiled XAML, so any code added to this constructor
            // belongs after this call.
            InitializeComponent();
        }
    }
}
