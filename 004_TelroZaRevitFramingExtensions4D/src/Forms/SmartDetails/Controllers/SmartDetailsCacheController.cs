using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;

public static class SmartDetailsCacheController
{
    private static readonly Dictionary<(Document, BuiltInCategory), List<ElementAndIdAndName>> Cache = new();

    /// <summary>
    /// The document's family types of the categories, whatever their placement. With useCache a
    /// category's types are collected once per document and served from the cache afterwards.
    /// </summary>
    public static List<ElementAndIdAndName> GetNonFilteredElementsByCategory(Document doc,
        IEnumerable<BuiltInCategory> categories, bool useCache)
    {
        var result = new List<ElementAndIdAndName>();
        foreach (var category in categories)
        {
            if (!useCache || !Cache.TryGetValue((doc, category), out var types))
            {
                types = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).OfCategory(category)
                    .Cast<FamilySymbol>()
                    .Select(fs => new ElementAndIdAndName(fs, fs.Id, fs.FamilyName + ": " + fs.Name))
                    .OrderBy(e => e.Name).ToList();
                Cache[(doc, category)] = types;
            }
            result.AddRange(types);
        }
        return result;
    }
}
