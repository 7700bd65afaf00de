/*
 * A base class carrying a single settable FamilyName string.
 */
namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class CommonTypeInfoBase
    {
        public string FamilyName { get; set; }
    }
}
