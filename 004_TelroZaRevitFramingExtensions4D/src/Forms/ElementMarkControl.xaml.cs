/*
 * WPF user control that lists a MarkConfig's StudsMarkParameters in a data grid once the
 * XAML-defined components are loaded.
 */
using System.Windows.Controls;
using TelroZa.Revit.FramingExtensions4D.Classes.Mark;

namespace TelroZa.Revit.FramingExtensions4D.Forms
{
    public partial class ElementMarkControl : UserControl
    {
        public ElementMarkControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first so InitializeComponent creates dataGrid1
        /// before its ItemsSource is set.
        /// </summary>
        public ElementMarkControl(MarkConfig markConf) : this()
        {
            dataGrid1.ItemsSource = markConf.StudsMarkParameters;
        }
    }
}
