using System.Windows;

namespace TelroZa.Common.UI.ViewInitialization;

/// <summary>
/// Prepares a window once its named elements exist (after InitializeComponent).
/// </summary>
public interface IViewInitializer
{
    void InitializeView(Window view);
}
