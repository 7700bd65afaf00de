using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TelroZa.ElementExtentions
{
    /// <summary>Hands out the application's active document and its UI document.</summary>
    public class DocumentContainer
    {
        private readonly UIApplication _uiApp;

        // The two flags are taken in the callers' form; nothing in the project reads them.
        public DocumentContainer(UIApplication uiApp, bool flag1, bool flag2)
        {
            _uiApp = uiApp;
        }

        public UIDocument UiDoc => _uiApp.ActiveUIDocument;

        public Document Doc => UiDoc?.Document;
    }
}
