/*
 * Empties the Revit UI selection by setting it to an empty id list.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TelroZa.ElementUtils
{
    public static class SelectionUtils
    {
        public static void ClearSelection(UIDocument uiDoc) => uiDoc.Selection.SetElementIds(new List<ElementId>());
    }
}
