using System.Collections.Generic;

namespace TelroZa.Revit.FramingExtensions4D.Classes.SheathingTrimming
{
    /// <summary>
    /// The sheathing trimming settings: one item per set of layers it applies to.
    /// </summary>
    public class SheathingTrimmingConfiguration
    {
        public List<SheetingTrimmingConfig> ConfigItems { get; set; } = [];
    }
}
