/*
 * Reads and writes a TValue on a T, and holds a replaceable provider that derives a TSource from
 * T.
 */
namespace TelroZa.Common.ValueProviders.Interfaces
{
    public interface IValueGeterAndSetter<T, TSource, TValue> : IValueProvider<T, TValue>, IValueSetter<T, TValue>
    {
        public IValueProvider<T, TSource> ParameterProvider { get; set; }
    }
}
