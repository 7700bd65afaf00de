namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.Bounding
{
    /// <summary>What gives way where an opening meets the end of its frame.</summary>
    public enum OpeningFrameEndIntersectsResolveType
    {
        DeleteFrameEnd,
        DeleteOpeningElements,
    }
}
