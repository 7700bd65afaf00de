using TelroZa.Common.Filtering.Interfaces;

namespace TelroZa.Common.Filtering.Implementations
{
    /// <summary>
    /// Lets every element pass.
    /// </summary>
    public class EmptyFilter<T> : IFilter<T>
    {
        public bool Pass(T element) => true;
    }
}
