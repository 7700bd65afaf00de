using TelroZa.Revit.FramingExtensions4D.Classes.Mark;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    public class KingSimpleAndCustomVm
    {
        /// <summary>Beside an opening, a block end with no element to meet meets the king stud.</summary>
        public static StudType GetNonExistingElementBelongs() => StudType.KingStud;
    }
}
