using System.Collections.ObjectModel;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>Marking configuration of the framing members.</summary>
    public class MarkConfig
    {
        /// <summary>The marks of the studs, one per stud type.</summary>
        public ObservableCollection<MarksVm> StudsMarkParameters { get; set; } = new ObservableCollection<MarksVm>();
    }
}
