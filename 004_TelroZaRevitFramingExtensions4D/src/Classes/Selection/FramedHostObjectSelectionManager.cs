using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Selection
{
    public static class FramedHostObjectSelectionManager
    {
        /// <summary>
        /// Lets the user pick one opening hosted by a wall, floor or roof (as allowed) and gives its
        /// UniqueId and its host with the frames stored on it; onlyFramed allows only hosts with frames.
        /// </summary>
        public static void GetSingleOpeningAndFrame(UIDocument uiDoc, out string openingId, out WallAndFrames wallAndFrames,
            bool allowWalls, bool allowFloors, bool allowRoofs, bool onlyFramed)
        {
            bool IsAllowedHost(Element host) => (host is Wall && allowWalls) || (host is Floor && allowFloors) || (host is RoofBase && allowRoofs);
            var filter = new ElementFilter(e => e is FamilyInstance fi && IsAllowedHost(fi.Host)
                && (!onlyFramed || TotalFrame.GetPersisted(new FramingHost(fi.Host)).Count > 0));
            var opening = (FamilyInstance)uiDoc.Document.GetElement(uiDoc.Selection.PickObject(ObjectType.Element, filter, "Select an opening"));
            var host = new FramingHost(opening.Host);
            openingId = opening.UniqueId;
            wallAndFrames = new WallAndFrames(host, TotalFrame.GetPersisted(host));
        }

        private class ElementFilter : ISelectionFilter
        {
            private readonly Func<Element, bool> _allow;
            public ElementFilter(Func<Element, bool> allow) { _allow = allow; }
            public bool AllowElement(Element elem) => _allow(elem);
            public bool AllowReference(Reference reference, XYZ position) => true;
        }
    }
}
