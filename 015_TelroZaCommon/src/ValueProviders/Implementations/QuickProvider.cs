using TelroZa.Common.ValueProviders.Interfaces;

namespace TelroZa.Common.ValueProviders.Implementations
{
    /// <summary>Provides the value it was given.</summary>
    public class QuickProvider<T>(T value) : IProvider<T>
    {
        public T Provide() => value;
    }
}
