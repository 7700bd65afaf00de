using System.Windows.Controls;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Логика взаимодействия для MultiSelectWithNewDelete.xaml
/// </summary>
public partial class MultiSelectWithNewDelete : UserControl
{
  public MultiSelectWithNewDelete()
  {
    // Loads the markup layout; named child elements stay null until this runs.
    InitializeComponent();
  }
}
