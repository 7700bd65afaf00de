namespace TelroZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

/// <summary>
/// Which of the point elements a rule dimensions.
/// </summary>
public enum PointFaceOrHostBasedFilter
{
    ALL,
    FACE_BASED,
    HOSTED
}

public class FilterElementsConfiguration
{
    public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; } = PointFaceOrHostBasedFilter.ALL;
}
