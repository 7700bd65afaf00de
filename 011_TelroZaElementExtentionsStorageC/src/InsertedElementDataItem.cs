/*
 * Pairs an inserted element with the element it relates to.
 */
using Autodesk.Revit.DB;

namespace TelroZa.ElementExtentions.StorageClasses
{
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
