/*
 * Provider that also exposes a readable and writable text message alongside its value.
 */
namespace TelroZa.Common.ValueProviders.Interfaces
{
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        string Message { get; set; }
    }
}
