/*
 * Holds one CNC command entry (a command, its code text, a dimension from start or end, a length
 * and a tolerance) and raises PropertyChanged from each property setter so bound views can
 * refresh. Setters store values as given, with no range checks, and fire the event even when the
 * new value equals the old one.
 */
using Autodesk.Revit.UI;
using System.ComponentModel;

namespace TelroZa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        CncCommand command;

        /// <summary>
        /// Starts as an empty string, so an instance built with the parameterless constructor
        /// returns a non-null code; the doubles start at zero.
        /// </summary>
        string commandCode = "";
        double dimensionFromStartEnd;
        double commandLength;
        double commandTolerance;

        public CncCommandInfo()
        {


        }

        /// <summary>
        /// Writes the fields directly rather than through the properties, so construction raises no
        /// PropertyChanged events.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get
            {
                return this.command;
            }
            set
            {
                this.command = value;
                // The event fires after the field is stored, so a handler reading Command sees the
                // new value.
                OnPropertyChanged(nameof(Command));
            }

        }

        public string CommandCode
        {
            get
            {
                return commandCode;
            }
            set
            {
                this.commandCode = value;
                OnPropertyChanged(nameof(CommandCode));
            }
        }

        public double DimensionFromStartEnd
        {
            get
            {
                return this.dimensionFromStartEnd;
            }
            set
            {
                dimensionFromStartEnd = value;
                OnPropertyChanged(nameof(DimensionFromStartEnd));
            }
        }


        public double CommandTolerance
        {
            get
            {
                return this.commandTolerance;
            }
            set
            {
                commandTolerance = value;
                OnPropertyChanged(nameof(CommandTolerance));
            }
        }


        public double CommandLength
        {
            get
            {
                return this.commandLength;
            }
            set
            {
                commandLength = value;
                OnPropertyChanged(nameof(CommandLength));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call makes raising the event a no-op when nothing is subscribed.
        /// </summary>
        void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
