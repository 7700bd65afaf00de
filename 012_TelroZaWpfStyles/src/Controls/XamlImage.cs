using System.Windows.Controls;

namespace TelroZa.Wpf.Styles.Controls;

/// <summary>
/// An icon drawn in XAML: its Template is one of the Icon_* templates, set by resource key.
/// </summary>
public class XamlImage : Control
{
}
