using System.Linq;

using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingDimensioning.DataAccess.Repositories;

public class DimensionTypesRepository(Document doc)
{
    /// <summary>The document's dimension type of the id, or null.</summary>
    public DimensionType GetDimensionType(ElementId id)
        => new FilteredElementCollector(doc).OfClass(typeof(DimensionType)).Cast<DimensionType>().FirstOrDefault(t => t.Id == id);
}
