// Stand-in for the host's API (Revit): the UI application and document, picks from a queue the
// caller fills, and a TaskDialog that records what it shows.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Cancelled = 1, Succeeded = 0 }

    public partial class UIApplication
    {
        public UIApplication(UIDocument activeUIDocument) { ActiveUIDocument = activeUIDocument; }
        public UIDocument ActiveUIDocument { get; }
    }

    public partial class UIDocument
    {
        public UIDocument(Document document) { Document = document; Selection = new Selection.Selection(document); }
        public Document Document { get; }
        public Selection.Selection Selection { get; }
        public View ActiveView => Document.ActiveView;
    }

    public partial class TaskDialog
    {
        /// <summary>Every text shown, in order, so a caller can read what the user was told.</summary>
        public static List<string> ShownTexts { get; } = new();

        public static void Show(string title, string mainInstruction) => ShownTexts.Add(mainInstruction);
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType { Element }

    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }

    public partial class Selection
    {
        private readonly Document _document;

        public Selection(Document document) { _document = document; }

        /// <summary>What the user will pick, in order; an empty queue means the user cancels.</summary>
        public Queue<Reference> Picks { get; } = new();

        public Reference PickObject(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt = "")
        {
            while (Picks.Count > 0)
            {
                var pick = Picks.Dequeue();
                if (selectionFilter == null || selectionFilter.AllowElement(_document.GetElement(pick)))
                    return pick;
            }
            throw new Exceptions.OperationCanceledException();
        }

        /// <summary>The stand-in shows no selection, so there is nothing to highlight.</summary>
        public void SetElementIds(ICollection<ElementId> elementIds) { }
    }
}
