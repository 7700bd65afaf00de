/*
 * Contract for assigning a TValue to a T item, reporting the outcome as a bool.
 */
namespace TelroZa.Common.ValueProviders.Interfaces
{
    public interface IValueSetter<T, TValue>
    {
        bool SetValue(T item, TValue value);
    }
}
