namespace TelroZa.Revit.FramingDimensioning.DataModel.DataObjects.Filters
{
    /// <summary>Which framing members a setting applies to.</summary>
    public class MembersFilter
    {
    }
}
