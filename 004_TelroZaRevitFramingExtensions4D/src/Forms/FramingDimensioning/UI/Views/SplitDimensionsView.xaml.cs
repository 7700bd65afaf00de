/*
 * Code-behind of a user control that only runs InitializeComponent on construction.
 */
using System.Windows.Controls;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView : UserControl
    {
        public SplitDimensionsView()
        {
            InitializeComponent();
        }
    }
}
