/*
 * Code-behind of a WPF user control whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
/// </summary>
public partial class NewAndDeleteButtonControlVertical : UserControl
{
  public NewAndDeleteButtonControlVertical()
  {
    // Without this call, none of the XAML-declared elements are created.
    InitializeComponent();
  }
}
