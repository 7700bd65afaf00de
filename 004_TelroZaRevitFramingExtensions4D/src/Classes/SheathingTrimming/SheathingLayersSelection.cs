using System.Collections.Generic;

namespace TelroZa.Revit.FramingExtensions4D.Classes.SheathingTrimming
{
    /// <summary>
    /// The sheathing layers of a host, each marked as utilized or not.
    /// </summary>
    public class SheathingLayersSelection
    {
        public List<SheathingLayerSelection> Layers { get; set; } = [];

        /// <summary>
        /// Utilized layers become unused and unused ones utilized.
        /// </summary>
        public void InverseUtilizedLayers()
        {
            foreach (SheathingLayerSelection layer in Layers)
            {
                layer.IsUtilized = !layer.IsUtilized;
            }
        }
    }

    public class SheathingLayerSelection
    {
        public int LayerNumber { get; set; }
        public bool IsUtilized { get; set; }
    }
}
