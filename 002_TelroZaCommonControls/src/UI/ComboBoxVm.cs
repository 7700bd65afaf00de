/*
 * Holds a combobox's list of DisplayModel items and the value of the selected item. Both
 * properties go through SetProperty, which compares the old and new values and raises
 * PropertyChanged only when the assignment changes the stored value.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using TelroZa.CommonControls.UI.DisplayModel;

namespace TelroZa.CommonControls.UI;

/// <summary>
/// A combobox's items and the value of the selected one.
/// </summary>
public class ComboBoxVm<T> : INotifyPropertyChanged
{
    private ObservableCollection<DisplayModel<T>> _availableItems;
    private T _currentItem;

    public event PropertyChangedEventHandler PropertyChanged;

    public ObservableCollection<DisplayModel<T>> AvailableItems
    {
        get => _availableItems;
        set => SetProperty(ref _availableItems, value, nameof(AvailableItems));
    }

    public virtual T CurrentItem
    {
        get => _currentItem;
        set => SetProperty(ref _currentItem, value, nameof(CurrentItem));
    }

    protected void SetProperty<TValue>(ref TValue field, TValue value, string propertyName)
    {
        // This uses default equality, so assigning the same instance, or null over null, stays
        // silent; reference types that do not override Equals are compared by identity.
        if (EqualityComparer<TValue>.Default.Equals(field, value))
            return;
        field = value;
        OnPropertyChanged(propertyName);
    }

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
