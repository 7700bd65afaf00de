using System;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

/// <summary>
/// Base of the dimensioning view models: property notification, and Close, which the view
/// answers by closing with the given dialog result.
/// </summary>
public class ViewModelBaseForDetails : ObservableObject
{
    public event Action<bool> Close;

    public void CloseView(bool result)
    {
        Close?.Invoke(result);
    }
}
