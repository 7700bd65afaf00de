/*
 * Constructs a WPF user control whose content is defined in its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace TelroZa.CommonControls.UI.ItemsSelection;

public partial class SimpleMultiSelectionUserControl : System.Windows.Controls.UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Loads the XAML and wires its named elements before the control is used.
        this.InitializeComponent();
    }
}
