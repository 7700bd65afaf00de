/*
 * Code-behind for a WPF user control. Its content is declared in the paired XAML, and this class
 * only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using TelroZa.Wpf.Extensions;
using WF = System.Windows.Forms;

namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// Логика взаимодействия для CommonMarkingView.xaml
    /// </summary>
    public partial class CommonMarkingView : UserControl
    {
        public CommonMarkingView()
        {
            // Builds the control from its XAML. Named elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
