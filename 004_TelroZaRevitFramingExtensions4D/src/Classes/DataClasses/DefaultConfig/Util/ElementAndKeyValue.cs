/*
 * Pairs a Revit Element with a KeyValue so both can be passed around together as one object.
 */
using Autodesk.Revit.DB;

using TelroZa.ElementExtentions.StorageClasses;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;
        /// <summary>
        /// Stores both references as given, without null checks; the public fields can be
        /// reassigned afterwards.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
