/*
 * An ObservableCollection<T> subclass that adds no members of its own.
 */
using System.Collections.ObjectModel;

namespace TelroZa.Wpf.Extensions.ObservableCollections
{
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
