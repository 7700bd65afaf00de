/*
 * Builds the XAML of the grouping control; no other logic.
 */
using System.Windows.Controls;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
