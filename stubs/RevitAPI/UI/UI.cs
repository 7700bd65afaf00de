// Stand-in for the host's API (Revit): the UI application and document, picks from a queue the
// caller fills, and a TaskDialog that records what it shows.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result { Cancelled = 1, Succeeded = 0, Failed = -1 }

    public partial class UIApplication
    {
        public UIApplication(UIDocument activeUIDocument) { ActiveUIDocument = activeUIDocument; }
        public UIDocument ActiveUIDocument { get; set; }
    }

    public partial class UIDocument
    {
        public UIDocument(Document document) { Document = document; Selection = new Selection.Selection(document); }
        public Document Document { get; }
        public Selection.Selection Selection { get; }
        public View ActiveView { get => Document.ActiveView; set => Document.ActiveView = value; }
    }

    public enum TaskDialogResult { None, Ok, Cancel, Yes, No, Close, Retry }

    public partial class TaskDialog
    {
        /// <summary>Every text shown, in order, so a caller can read what the user was told.</summary>
        public static List<string> ShownTexts { get; } = new();

        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            ShownTexts.Add(mainInstruction);
            return TaskDialogResult.Close;
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType { Nothing, Element, PointOnElement, Edge, Face, LinkedElement }

    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }

    public partial class Selection
    {
        private readonly Document _document;
        private List<ElementId> _selected = new();

        public Selection(Document document) { _document = document; }

        /// <summary>What the user will pick, in order; an empty queue means the user cancels.</summary>
        public Queue<Reference> Picks { get; } = new();

        public Reference PickObject(ObjectType objectType, string statusPrompt = "") => PickObject(objectType, null, statusPrompt);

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

        public ICollection<ElementId> GetElementIds() => _selected.ToList();
        public void SetElementIds(ICollection<ElementId> elementIds) => _selected = elementIds.ToList();
    }
}
