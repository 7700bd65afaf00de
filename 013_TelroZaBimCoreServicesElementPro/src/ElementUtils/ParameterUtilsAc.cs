using Autodesk.Revit.DB;

namespace TelroZa.ElementUtils
{
    public static class ParameterUtilsAc
    {
        /// <summary>The element's own parameter of that name, else its type's; null when neither has it.</summary>
        public static Parameter GetParameter_InstanceOrType(Element element, string name)
            => element.LookupParameter(name) ?? element.Document?.GetElement(element.GetTypeId())?.LookupParameter(name);

        /// <summary>The parameter's value as text; defaultValue when there is no parameter or no value.</summary>
        public static string GetParameterValueAsStringNotNullable(Parameter parameter, string defaultValue)
        {
            if (parameter == null) return defaultValue;
            var value = parameter.StorageType == StorageType.String ? parameter.AsString() : parameter.AsValueString();
            return value ?? defaultValue;
        }
    }
}
