using System;
using System.ComponentModel;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumHellper
    {
        /// <summary>The [Description] of the enum value, or its name when it has none.</summary>
        public static string GetDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute?.Description ?? value.ToString();
        }
    }
}
