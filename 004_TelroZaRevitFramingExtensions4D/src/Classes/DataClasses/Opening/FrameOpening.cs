using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.Bounding;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>An opening (door, window) of a frame, by the opening element's UniqueId.</summary>
    public class FrameOpening
    {
        public string Id { get; set; }
        public OpeningInstanceSettings InstanceSettings { get; set; } = new OpeningInstanceSettings();
    }

    public class OpeningInstanceSettings
    {
        public OpeningFrameEndIntersectsResolveType FrameEndIntersectionResolveType { get; set; }
    }
}
