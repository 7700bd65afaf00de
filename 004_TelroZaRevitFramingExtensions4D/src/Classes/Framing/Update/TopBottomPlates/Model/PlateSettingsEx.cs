/*
 * Derives common type info from the first item of the plate block's definition.
 */
using System.Linq;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model
{
    public partial class PlateSettings
    {

        public CommonTypeInfoBase GetFirstCommonTypeInfoBase()
        {
            // A null block, definition, item list or type definition, or an empty item list,
            // returns null without calling the conversion.
            return this.Block?.Definition?.Items?.FirstOrDefault()?.TypeDefinition?.ToCommonTypeInfoBase();
        }

    }
}
