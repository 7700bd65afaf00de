/*
 * Holds one mark's default settings (a tag, a stud type, group and display labels, a visibility
 * flag) plus an editable rule-parameter list that it exposes as a rule-parameter provider.
 */
using System.Collections.ObjectModel;
using TelroZa.CompoundStructureExtensions.Common.BaseClasses.Interface;
using TelroZa.Revit.Extentions.Common.Serializations.RuleParameters;
using TelroZa.Revit.FramingExtensions4D.Classes.Mark;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class MarksVm : IRuleParameterExtendedProvider, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public string TAG { get; set; }
        /// <summary>
        /// Stays StudType.INVALID until a caller assigns a type.
        /// </summary>
        public StudType StudsType { get; set; } = StudType.INVALID;
        public string GroupName { get; set; }
        public string DisplayName { get; set; }
        public bool IsVisible { get; set; }

        /// <summary>
        /// Starts empty rather than null, so items can be added at once.
        /// </summary>
        public ObservableCollection<RuleParameter> RuleParameters { get; set; } =
            new ObservableCollection<RuleParameter>();
    }
}
