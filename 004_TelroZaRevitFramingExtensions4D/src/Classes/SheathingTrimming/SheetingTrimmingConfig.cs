using System;

namespace TelroZa.Revit.FramingExtensions4D.Classes.SheathingTrimming
{
    /// <summary>
    /// One sheathing trimming item and the layers it is valid for.
    /// </summary>
    public class SheetingTrimmingConfig
    {
        public string Uid { get; set; } = Guid.NewGuid().ToString();
        public SheathingLayersSelection ValidForLayers { get; set; } = new();
    }
}
