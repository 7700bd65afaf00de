/*
 * A value provider that turns an item of type T into a name string.
 */
using TelroZa.Common.ValueProviders.Interfaces;

namespace TelroZa.CncUtils.Model.FileNamimg.Providers
{
    public interface INameProvider<T> : IValueProvider<T, string>
    {
    }
}
