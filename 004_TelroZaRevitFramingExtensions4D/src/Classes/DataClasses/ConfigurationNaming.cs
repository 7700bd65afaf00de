/*
 * Holds a configuration's read-only old name beside an editable new name and an overwrite flag,
 * raising change notifications through ObservableObject so bound UI sees edits.
 */
namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class ConfigurationNaming : TelroZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI.ObservableObject
    {
        private bool? _oldConfigExist;
        private bool _overwriteExisting;
        private string _newName;
        /// <summary>
        /// Chains to the two-argument constructor, so NewName starts as null.
        /// </summary>
        public ConfigurationNaming(string oldName) : this(oldName, null)
        {
        }
        public ConfigurationNaming(string oldName, string newName)
        {
            OldName = oldName;
            NewName = newName;
        }
        /// Stará konfigurace, uloženo pro jistotu, ale líbovolně neměním, proto je jen ReadOnly
        public string OldName { get; private set; }
        public string NewName
        {
            get { return _newName; }
            // Stores before notifying, so handlers reading NewName see the new value; equal values
            // still notify.
            set { _newName = value; OnPropertyChanged("NewName");  }
        }
        public bool OverwriteExisting
        {
            get { return _overwriteExisting; }
            set { _overwriteExisting = value; OnPropertyChanged("OverwriteExisting"); }
        }
    }
}
