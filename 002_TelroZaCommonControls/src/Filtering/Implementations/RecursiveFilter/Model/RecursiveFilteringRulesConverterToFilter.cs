/*
 * Converts a saved recursive filter model into a filter tree. Each set becomes a composition
 * filter chosen by its boolean operation. The composition holds the set's converted parameter
 * filters and, recursively, one child composition per nested set. Any exception while building a
 * set makes that set yield an empty filter instead.
 */
using TelroZa.BimCore.Filtering.ParameterFilters;
using TelroZa.Common.Filtering.Implementations;
using TelroZa.Common.Filtering.Interfaces;
using TelroZa.CommonControls.Filtering.Implementations.Persistance;
using TelroZa.Repository.Data.Factory.Interfaces;
using System.Collections.Generic;

namespace TelroZa.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    public static class RecursiveFilteringRulesConverterToFilter<TElement,TParameter>
    {
        /// <summary>
        /// Построить рекурсивный фильтр
        /// </summary>
        /// <param name="filterComposition">Группа булевских значений</param>
        public static IFilter<TElement> ConstructRecursiveFilter(
            RecursiveFilterSetModel model,
            List<IFilterBy<TElement, TParameter, object>> availableFilters,
            ICompositionFilter<TElement> filterComposition = null)
        {
            // Picks the composition type from the set's boolean operation; a new factory is
            // created on every call, including each recursive one.
            var factory = new
               CompositionElementFilterFactory<TElement>()
               as IFactory<ICompositionFilter<TElement>, Common.Filtering.Model.FilterBooleanOperation>;

            try
            {
                filterComposition = factory.Construct(model.BooleanOperation);

                foreach (var modelFilter in model.Filters)
                {
                    var filter = PersitedFilterWithBooleanOperationManager<TElement, TParameter>
                        .ConvertToParameterValueFilter(availableFilters, modelFilter);

                    // Conversion can return null; such entries are skipped instead of being added.
                    if (filter != null)
                    {
                        filterComposition.Filters.Add(filter);
                    }
                }

                if (model.RecursiveSets != null)
                {
                    foreach (var recursiveSet in model.RecursiveSets)
                    {
                        // A nested set that throws is caught inside its own recursive call, so the
                        // parent receives an empty filter for that child and still completes.
                        IFilter<TElement> addedFilter = ConstructRecursiveFilter(
                            recursiveSet,
                            availableFilters,
                            filterComposition);
                        filterComposition.Filters.Add(addedFilter);
                    }
                }

                return filterComposition;
            }
            catch
            {
            }

            // Reached only after an exception, which discards everything already added to the
            // composition.
            return new EmptyFilter<TElement>();
        }
    }
}
