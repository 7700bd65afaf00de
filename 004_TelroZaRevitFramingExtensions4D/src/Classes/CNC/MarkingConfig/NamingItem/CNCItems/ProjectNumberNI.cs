/*
 * Builds one naming segment for a CNC marking from a Revit element's project number, wrapped in a
 * user-set prefix and suffix. The item's GUID and display name are stored as XML attributes. The
 * two selection flags are left out of XML. GetValue produces the text, and IsValueEmpty tells
 * callers whether the element has a project number at all.
 */
using TelroZa.ElementExtentions.Extentions;
using TelroZa.Revit.FramingDimensioning.Interfaces;
using Autodesk.Revit.DB;
using System.Xml.Serialization;
using TelroZa.ElementExtentions.StorageClasses.CNC;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;

namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem.CNCItems
{
    /// <summary>
    /// naming element with the project number of the element
    /// </summary>
    [Serializable]
    public class ProjectNumberNI : INamingItem, INotifyPropertyChanged
    {
        /// <summary>
        /// Fixed per item type and written as an XML attribute, so a saved configuration can match
        /// this item again after reload.
        /// </summary>
        private string _guid = "2E83F5C7-2470-42BF-8C1A-CEF3392FEA33";
        private string _displayName = "Project Number";
        private string _prefix = "";
        private string _suffix = "";
        private bool _isSelected = false;
        private bool _isSelectedInSelected = false;

        /// <summary>
        /// Left out of XML, so after deserialization both selection flags start at their false
        /// defaults.
        /// </summary>
        [XmlIgnore]
        public bool IsSelected { get => _isSelected; set { _isSelected = value; } }
        [XmlIgnore]
        public bool IsSelectedSelected { get => _isSelectedInSelected; set { _isSelectedInSelected = value; } }

        [XmlAttribute]
        public string GUID { get => _guid; set { _guid = value; } }
        [XmlAttribute]
        public string DisplayName
        {
            get => _displayName;
            set
            {
                _displayName = value;
            }
        }
        [XmlIgnore]
        public string ActualDisplayName => _displayName;
        /// <summary>
        /// Prefix and Suffix have no XML attribute markup, so XmlSerializer writes them as child
        /// elements.
        /// </summary>
        public string Prefix { get => _prefix; set { _prefix = value; } }
        public string Suffix { get => _suffix; set { _suffix = value; } }

        public event PropertyChangedEventHandler? PropertyChanged;
        protected void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new(name));
        public string GetValue(Element element)
        {
            // With Prefix "P-", Suffix "" and a call result of "1234", this returns "P-1234".
            // Empty prefix and suffix add nothing.
            return $"{Prefix}{element.GetProjectNumberOrId()}{Suffix}";
        }

        /// <summary>
        /// is value null or empty
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public bool IsValueEmpty(Element element)
        {
            // Only the raw project number is checked, not the text GetValue builds. Whitespace
            // alone counts as empty, and Prefix and Suffix never make it non-empty.
            return string.IsNullOrWhiteSpace(element.GetProjectNumber());
        }

    }
}
