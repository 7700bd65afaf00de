using Autodesk.Revit.DB;

namespace TelroZa.ElementExtentions.StorageClasses
{
    /// <summary>An element of this document or of a linked one.</summary>
    public class ElementOrLinkedElement
    {
        public Element Instance { get; set; }
    }
}
