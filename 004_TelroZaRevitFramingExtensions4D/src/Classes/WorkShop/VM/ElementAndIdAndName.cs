using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;

/// <summary>
/// A list entry for an element: the element (null for "none"), its id and the name shown.
/// </summary>
public class ElementAndIdAndName
{
    public ElementAndIdAndName(Element elem, ElementId id, string name)
    {
        Elem = elem;
        Id = id;
        Name = name;
    }

    public Element Elem { get; }
    public ElementId Id { get; }
    public string Name { get; }
}
