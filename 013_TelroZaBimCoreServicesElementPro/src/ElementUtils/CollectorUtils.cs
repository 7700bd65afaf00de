using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace TelroZa.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The document's elements of the given class, as a list.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
            => new FilteredElementCollector(doc).OfClass(type).ToList();

        public static List<Element> GetElementTypesOfCategory(Document doc, BuiltInCategory category)
            => new FilteredElementCollector(doc).OfCategory(category).WhereElementIsElementType().ToList();
    }
}
