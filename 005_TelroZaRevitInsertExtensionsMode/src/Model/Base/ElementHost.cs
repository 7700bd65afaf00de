using Autodesk.Revit.DB;

namespace TelroZa.Revit.InsertExtensions.Model.Base
{
    /// <summary>The element of this document that inserts are placed in.</summary>
    public class ElementHost
    {
        public Element Element { get; }

        public ElementHost(Element element)
        {
            Element = element;
        }
    }
}
