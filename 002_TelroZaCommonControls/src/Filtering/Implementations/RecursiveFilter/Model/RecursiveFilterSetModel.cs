using System.Collections.Generic;
using TelroZa.Common.Filtering.Model;
using TelroZa.CommonControls.Filtering.Implementations.Persistance;

namespace TelroZa.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    /// <summary>
    /// A saved group of rules and sub-groups joined by one boolean operation.
    /// </summary>
    public class RecursiveFilterSetModel
    {
        public FilterBooleanOperation BooleanOperation { get; set; }
        public List<PersitedParameterValueFilter> Filters { get; set; } = new();
        public List<RecursiveFilterSetModel> RecursiveSets { get; set; }
    }
}
