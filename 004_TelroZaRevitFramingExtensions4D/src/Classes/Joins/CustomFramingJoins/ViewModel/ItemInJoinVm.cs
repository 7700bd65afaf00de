/*
 * Declares a view-model class with no members or behaviour.
 */
namespace TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    public class ItemInJoinVm
    {
    }
}
