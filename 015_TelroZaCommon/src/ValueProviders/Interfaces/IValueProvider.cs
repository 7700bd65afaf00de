/*
 * Contracts that derive a TValue from one, two or three inputs, kept apart by how many generic
 * parameters each takes.
 */
namespace TelroZa.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<T, TValue>
    {
        TValue Provide(T item);
    }

    public interface IValueProvider<T, Y, TValue>
    {
        TValue Provide(T tItem, Y yItem);
    }

    public interface IValueProvider<T, Y, X, TValue>
    {
        TValue Provide(T tItem, Y yItem, X xItem);
    }
}
