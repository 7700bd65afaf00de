/*
 * Three host element kinds, in this order: walls, floors and roofs.
 */
namespace TelroZa.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration
{
    public enum HostType
    {
        Walls,
        Floors,
        Roofs
    }
}
