/*
 * Builds composite filters: the factory returns a new CompositionFilter for an operation, callers
 * add child filters to its Filters list, and Pass combines their results with Any for Or and All
 * otherwise, stopping at the first child that decides.
 */
using System.Collections.Generic;
using System.Linq;
using TelroZa.Common.Filtering.Interfaces;
using TelroZa.Common.Filtering.Model;
using TelroZa.Repository.Data.Factory.Interfaces;

namespace TelroZa.Common.Filtering.Implementations
{
    public class CompositionElementFilterFactory<T> : IFactory<ICompositionFilter<T>, FilterBooleanOperation>
    {
        public ICompositionFilter<T> Construct(FilterBooleanOperation operation) => new CompositionFilter<T>(operation);
    }

    public class CompositionFilter<T> : ICompositionFilter<T>
    {
        public CompositionFilter(FilterBooleanOperation operation)
        {
            BooleanOperation = operation;
        }

        public FilterBooleanOperation BooleanOperation { get; }
        /// <summary>
        /// Starts empty; Pass sees whatever children are in the list when it runs.
        /// </summary>
        public List<IFilter<T>> Filters { get; } = new();

        /// <summary>
        /// An empty AND passes every element, an empty OR none.
        /// </summary>
        public bool Pass(T element) => BooleanOperation == FilterBooleanOperation.Or
            ? Filters.Any(f => f.Pass(element))
            : Filters.All(f => f.Pass(element));
    }
}
