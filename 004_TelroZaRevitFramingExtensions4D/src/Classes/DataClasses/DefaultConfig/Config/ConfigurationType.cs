/*
 * Configuration kinds; NONE carries the Description "None".
 */
using System.ComponentModel;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    public enum ConfigurationType
    {
        [Description("None")]
        NONE,
        FLOOR,
    }
}
