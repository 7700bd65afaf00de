/*
 * Options for gathering a frame's vertical lines and beams; DontTakeBuildInPlace leaves out
 * members marked as built in place.
 */
namespace TelroZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings
{
    public class FetchVerticalLinesAndBeamsSettings
    {
        public OpeningFetchSettings OpeningSettings { get; set; } = new OpeningFetchSettings();
    }

    public class OpeningFetchSettings
    {
        public bool DontTakeBuildInPlace { get; set; }
    }
}
