/*
 * Builds the XAML, then turns its OrderedMeasureDetails element into both a drag source and a drop
 * target, so the user can reorder entries within it.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
