using System.Collections.Generic;

namespace TelroZa.Common.Filtering.Interfaces
{
    public interface IFilter<T>
    {
        bool Pass(T element);
    }

    /// <summary>
    /// Combines its filters by one boolean operation.
    /// </summary>
    public interface ICompositionFilter<T> : IFilter<T>
    {
        List<IFilter<T>> Filters { get; }
    }

    /// <summary>
    /// A kind of filter, named by Name, that compares an element's TParameter with a TValue.
    /// </summary>
    public interface IFilterBy<TElement, TParameter, TValue> : IFilter<TElement>
    {
        string Name { get; }

        /// <summary>
        /// A new filter of this kind comparing the given parameter with the given value.
        /// </summary>
        IFilterBy<TElement, TParameter, TValue> Configure(TParameter parameter, TValue value);
    }
}
