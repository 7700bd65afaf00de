using System.Windows.Controls;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Логика взаимодействия для NewAndDeleteButtonControl.xaml
/// </summary>
public partial class NewAndDeleteButtonControl : UserControl
{
  public NewAndDeleteButtonControl()
  {
    // Must run before any code that touches elements declared in the markup.
    InitializeComponent();
  }
}
