/*
 * Contract for an object that yields a value of T from no input.
 */
namespace TelroZa.Common.ValueProviders.Interfaces
{
    public interface IProvider<T>
    {
        T Provide();
    }
}
