/*
 * Asynchronous form of a provider, where Provide returns a task that yields T.
 */
using System.Threading.Tasks;

namespace TelroZa.Common.ValueProviders.Interfaces
{
    public interface IProviderAsync<T>
    {
        Task<T> Provide();
    }
}
