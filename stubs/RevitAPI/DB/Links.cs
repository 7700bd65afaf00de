// Stand-in for the host's API (Revit): a linked document placed in this one by a transform.
namespace Autodesk.Revit.DB
{
    public partial class RevitLinkInstance : Element
    {
        private readonly Document _linkDocument;
        private readonly Transform _transform;

        public RevitLinkInstance(Document document, Document linkDocument, Transform transform) : base(document)
        {
            _linkDocument = linkDocument;
            _transform = transform;
        }

        public Document GetLinkDocument() => _linkDocument;
        public Transform GetTotalTransform() => _transform;
    }
}
