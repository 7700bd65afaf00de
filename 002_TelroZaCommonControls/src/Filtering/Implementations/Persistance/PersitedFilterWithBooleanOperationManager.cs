using System.Collections.Generic;
using System.Linq;
using TelroZa.Common.Filtering.Interfaces;

namespace TelroZa.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// A saved rule: the name of the available filter it uses, the parameter it reads and the value
    /// it compares with.
    /// </summary>
    public class PersitedParameterValueFilter
    {
        public string FilterName { get; set; }
        public object Parameter { get; set; }
        public object Value { get; set; }
    }

    public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
    {
        /// <summary>
        /// The available filter the rule names, configured with the rule's parameter and value; null
        /// when no available filter has that name.
        /// </summary>
        public static IFilter<TElement> ConvertToParameterValueFilter(
            List<IFilterBy<TElement, TParameter, object>> availableFilters, PersitedParameterValueFilter rule)
            => availableFilters.FirstOrDefault(f => f.Name == rule.FilterName)
                ?.Configure((TParameter)rule.Parameter, rule.Value);
    }
}
