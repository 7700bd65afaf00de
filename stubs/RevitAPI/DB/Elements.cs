// Stand-in for the host's API (Revit): a document holding elements by ElementId; elements with
// UniqueId, Name, Category, type id and named parameters.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_Floors = -2000032,
        OST_Roofs = -2000035,
        OST_Windows = -2000014,
        OST_GenericModel = -2000151,
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330,
        OST_Dimensions = -2000260,
        OST_ProjectInformation = -2003101,
        OST_Assemblies = -2000267,
        OST_Views = -2000279,
        OST_MechanicalEquipment = -2001140,
        OST_DuctFitting = -2008010,
        OST_PipeFitting = -2008049,
        OST_FabricationDuctwork = -2008193,
    }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public partial class ElementId : IEquatable<ElementId>
    {
        public static ElementId InvalidElementId => new ElementId(-1L);

        public ElementId(long id) { Value = id; }

        public long Value { get; }

        public bool Equals(ElementId other) => other is not null && other.Value == Value;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
        public override string ToString() => Value.ToString();
    }

    public partial class Category
    {
        public Category(BuiltInCategory builtInCategory)
        {
            BuiltInCategory = builtInCategory;
        }
        public BuiltInCategory BuiltInCategory { get; }
    }

    public partial class Parameter
    {
        private object _value;

        internal Parameter(StorageType storageType) { StorageType = storageType; }

        public StorageType StorageType { get; }

        public string AsString() => _value as string;
        public int AsInteger() => _value is int i ? i : 0;
        public double AsDouble() => _value is double d ? d : 0;
        public ElementId AsElementId() => _value as ElementId ?? ElementId.InvalidElementId;
        /// <summary>
        /// This gives the raw value's ToString with no unit formatting, whereas Revit formats the
        /// value for display.
        /// </summary>
        public string AsValueString() => _value?.ToString();

        public bool Set(string value) => SetValue(StorageType.String, value);
        public bool Set(int value) => SetValue(StorageType.Integer, value);
        public bool Set(double value) => SetValue(StorageType.Double, value);

        private bool SetValue(StorageType type, object value)
        {
            if (type != StorageType) return false;
            _value = value;
            return true;
        }
    }

    public partial class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new();
        private ElementId _typeId = ElementId.InvalidElementId;

        /// <summary>Creates the element in the document, which gives it the next id.</summary>
        public Element(Document document, BuiltInCategory category = BuiltInCategory.INVALID)
        {
            Document = document;
            UniqueId = Guid.NewGuid().ToString();
            if (category != BuiltInCategory.INVALID)
                Category = new Category(category);
            Id = document.Register(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public string Name { get; set; } = "";
        public Category Category { get; }
        public Location Location { get; set; }
        public bool IsValidObject => Document.GetElement(Id) == this;

        public ElementId GetTypeId() => _typeId;
        /// <summary>
        /// Any id is accepted with no check and the element's own id comes back. Revit throws for a
        /// type that does not suit the element.
        /// </summary>
        public ElementId ChangeTypeId(ElementId typeId) { _typeId = typeId; return Id; }

        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var p) ? p : null;

        /// <summary>Stand-in's way of giving an element a named parameter.</summary>
        public Parameter AddParameter(string name, StorageType storageType)
            => _parameters[name] = new Parameter(storageType);

        /// <summary>
        /// The view argument is ignored, and null comes back unless BoundingBox was set. Revit
        /// computes the box from the element's geometry for the given view.
        /// </summary>
        public BoundingBoxXYZ get_BoundingBox(View view) => BoundingBox;
        /// <summary>Stand-in's bounding box, set by whoever builds the element.</summary>
        public BoundingBoxXYZ BoundingBox { get; set; }
    }

    public partial class BoundingBoxXYZ
    {
        public XYZ Min { get; set; } = XYZ.Zero;
        public XYZ Max { get; set; } = XYZ.Zero;
    }

    public partial class ElementType : Element
    {
        public ElementType(Document document, BuiltInCategory category = BuiltInCategory.INVALID) : base(document, category) { }
        public string FamilyName { get; set; } = "";
    }

    public abstract partial class Location { }

    public partial class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }
        public Curve Curve { get; set; }
    }

    public partial class HostObjAttributes : ElementType
    {
        public HostObjAttributes(Document document, BuiltInCategory category) : base(document, category) { }
    }

    public partial class Wall : Element
    {
        public Wall(Document document) : base(document, BuiltInCategory.OST_Walls) { }
        public WallType WallType => Document.GetElement(GetTypeId()) as WallType;
    }

    public partial class WallType : HostObjAttributes
    {
        public WallType(Document document) : base(document, BuiltInCategory.OST_Walls) { }
    }

    public partial class Floor : Element
    {
        public Floor(Document document) : base(document, BuiltInCategory.OST_Floors) { }
    }

    public partial class FloorType : HostObjAttributes
    {
        public FloorType(Document document) : base(document, BuiltInCategory.OST_Floors) { }
    }

    public partial class RoofBase : Element
    {
        public RoofBase(Document document) : base(document, BuiltInCategory.OST_Roofs) { }
    }

    public partial class Family : Element
    {
        public Family(Document document) : base(document) { }
    }

    public partial class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document, Family family, BuiltInCategory category = BuiltInCategory.INVALID) : base(document, category)
        {
            Family = family;
            FamilyName = family?.Name ?? "";
        }
        public Family Family { get; }
    }

    public partial class FamilyInstance : Element
    {
        public FamilyInstance(Document document, FamilySymbol symbol, BuiltInCategory category = BuiltInCategory.INVALID)
            : base(document, category == BuiltInCategory.INVALID && symbol?.Category != null ? symbol.Category.BuiltInCategory : category)
        {
            Symbol = symbol;
            if (symbol != null) ChangeTypeId(symbol.Id);
        }
        public FamilySymbol Symbol { get; }
        public Element Host { get; set; }
    }

    public partial class ProjectInfo : Element
    {
        public ProjectInfo(Document document) : base(document, BuiltInCategory.OST_ProjectInformation) { }
        public string Number { get; set; } = "";
    }

    public partial class View : Element
    {
        public View(Document document) : base(document, BuiltInCategory.OST_Views) { }
    }

    public partial class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new();
        private long _nextId = 100;

        public Document(string title = "Project1")
        {
            Title = title;
            ProjectInformation = new ProjectInfo(this);
        }

        public string Title { get; }
        public ProjectInfo ProjectInformation { get; }
        public View ActiveView { get; set; }

        internal ElementId Register(Element element)
        {
            var id = new ElementId(_nextId++);
            _elements[id] = element;
            return id;
        }

        internal IEnumerable<Element> AllElements => _elements.Values;

        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var e) ? e : null;
        public Element GetElement(Reference reference) => reference == null ? null : GetElement(reference.ElementId);
    }

    public partial class Reference
    {
        public Reference(Element element) { ElementId = element.Id; }
        public ElementId ElementId { get; }
    }

    public partial class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document) { _elements = document.AllElements.ToList(); }

        private FilteredElementCollector Where(Func<Element, bool> predicate) { _elements = _elements.Where(predicate).ToList(); return this; }

        public FilteredElementCollector OfClass(Type type) => Where(type.IsInstanceOfType);
        public FilteredElementCollector OfCategory(BuiltInCategory category) => Where(e => e.Category?.BuiltInCategory == category);
        public FilteredElementCollector WhereElementIsElementType() => Where(e => e is ElementType);
        public FilteredElementCollector WhereElementIsNotElementType() => Where(e => e is not ElementType);

        /// <summary>
        /// Enumerating before any filter is applied yields every element in the document here.
        /// Revit throws until at least one filter has been applied.
        /// </summary>
        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Transactions just run: changes are applied at once and never undone.</summary>
    public partial class Transaction : IDisposable
    {
        public Transaction(Document document, string name) { }
        public void Start() { }
        public void Commit() { }
        public void Dispose() { }
    }
}
