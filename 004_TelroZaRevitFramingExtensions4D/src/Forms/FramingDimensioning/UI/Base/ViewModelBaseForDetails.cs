using System;
using System.ComponentModel;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

/// <summary>
/// Base of the dimensioning view models: property notification, and Close, which the view
/// answers by closing with the given dialog result.
/// </summary>
public class ViewModelBaseForDetails : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    public event Action<bool> Close;

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public void CloseView(bool result)
    {
        Close?.Invoke(result);
    }
}
