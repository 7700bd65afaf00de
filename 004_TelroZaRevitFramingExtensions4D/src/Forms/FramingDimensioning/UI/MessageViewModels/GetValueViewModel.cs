/*
 * Holds one text value that a dialog edits and decides when its OK command can run. OK is enabled
 * only when the value is not in the optional reserved list, differs from the starting value and
 * passes the file-name check. A PropertyChanged handler re-queries the command on every Value
 * change, and executing OK closes the view with true.
 */
using TelroZa.Revit.Extentions.Utilities;
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using TelroZa.Wpf.Extensions.Base;
using System.Linq;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    public class GetValueViewModel : ViewModelBaseForDetails
    {
        private string _initialValue;
        private string _value;
        private string[] _reservedValues;

        public GetValueViewModel():this("")
        {
        }

        /// <summary>
        /// Takes effect at the next CanExecute query, which only happens when Value changes, so set
        /// it before the user starts editing.
        /// </summary>
        public void SetReservedValues(string[] reservedValues)
        {
            _reservedValues = reservedValues;
        } 

        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;
            Value = _initialValue;
            InitializeCommands();
            InitializeHandlers();
        }

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        public RelayCommand OkCommand { get; private set; }

        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        private bool CanExecuteOkCommand(object parameter)
        {
            // A null list blocks nothing; otherwise string equality is exact and case-sensitive,
            // so "Beam" is rejected when "Beam" is reserved but "beam" is not.
            if(_reservedValues!=null && _reservedValues.Contains(_value))
            {
                return false;
            }

            // Example: opened with "A", the command stays disabled until Value becomes something
            // other than "A".
            return (_initialValue != Value && FileNameUtils.IsFileNameValid(_value, false));
        }
        
        private void InitializeCommands()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }

        private void InitializeHandlers()
        {
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Value) )
                    OkCommand.OnCanExecuteChanged();
            };
        }
    }
}
