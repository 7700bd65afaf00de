using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingDimensioning.DataAccess.Repositories;

public class DimensionTypesRepository(Document doc)
{
    /// <summary>The document's dimension type of the id, or null.</summary>
    public DimensionType GetDimensionType(ElementId id) => doc.GetElement(id) as DimensionType;
}
