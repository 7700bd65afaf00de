using System;
using System.Globalization;
using Autodesk.Revit.DB;
using TelroZa.Common.Filtering.Interfaces;

namespace TelroZa.BimCore.Filtering.ParameterFilters
{
    /// <summary>
    /// Passes elements whose named parameter holds the value.
    /// </summary>
    public class ParameterValueFilter : IFilterBy<Element, string, object>
    {
        public string Name => "ParameterValue";
        public string ParameterName { get; private set; }
        public object Value { get; private set; }

        public IFilterBy<Element, string, object> Configure(string parameterName, object value)
            => new ParameterValueFilter { ParameterName = parameterName, Value = value };

        /// <summary>
        /// The parameter, read by its storage type, and the value are compared as invariant-culture
        /// text; an element without the parameter fails.
        /// </summary>
        public bool Pass(Element element)
        {
            var parameter = element.LookupParameter(ParameterName);
            if (parameter == null)
                return false;
            object actual = parameter.StorageType switch
            {
                StorageType.Integer => parameter.AsInteger(),
                StorageType.Double => parameter.AsDouble(),
                StorageType.ElementId => parameter.AsElementId().Value,
                _ => parameter.AsString()
            };
            return Convert.ToString(actual, CultureInfo.InvariantCulture) == Convert.ToString(Value, CultureInfo.InvariantCulture);
        }
    }
}
