/*
 * Code-behind of a user control that does nothing beyond building its XAML.
 */
using System.Windows.Controls;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
