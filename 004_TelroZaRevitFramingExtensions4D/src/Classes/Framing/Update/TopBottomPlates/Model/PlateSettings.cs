/*
 * Pairs a plate's connection block with additional settings for the plate.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model
{

    public partial class PlateSettings
    {
        public CustomConnectionBase Block { get; set; }
        /// <summary>
        /// Starts as a new instance, so it is non-null until a caller assigns null.
        /// </summary>
        public PlateAdditionalSettings Settings { get; set; } = new PlateAdditionalSettings();
    }
}
