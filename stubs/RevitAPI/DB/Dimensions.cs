// Stand-in for the host's API (Revit): dimensions, dimension types, tags, reference arrays and the
// document's creation of dimensions.
namespace Autodesk.Revit.DB
{
    public partial class ReferenceArray { }

    public partial class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document, BuiltInCategory.OST_Dimensions) { }
    }

    public partial class Dimension : Element
    {
        internal Dimension(Document document, View view, Line curve) : base(document, BuiltInCategory.OST_Dimensions)
        {
            View = view; Curve = curve;
        }
        public View View { get; }
        public Curve Curve { get; }
        public DimensionType DimensionType
        {
            get => Document.GetElement(GetTypeId()) as DimensionType;
            set => ChangeTypeId(value?.Id ?? ElementId.InvalidElementId);
        }
    }

    public partial class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public partial class Document
    {
        public Creation.Document Create => new Creation.Document(this);
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public partial class Document
    {
        private readonly DB.Document _document;
        internal Document(DB.Document document) { _document = document; }

        /// <summary>
        /// The references are ignored, so any line gives a dimension. Revit builds the dimension
        /// from the references and throws when they cannot be dimensioned.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
            => new Dimension(_document, view, line) { DimensionType = dimensionType };
    }
}
