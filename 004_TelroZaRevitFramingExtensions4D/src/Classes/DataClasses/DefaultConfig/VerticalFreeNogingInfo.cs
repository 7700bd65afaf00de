/*
 * Wraps one FetchVerticalLinesAndBeamsSettings, created at construction, so Settings starts out
 * non-null.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class VerticalFreeNogingInfo
    {
        public FetchVerticalLinesAndBeamsSettings Settings { get; set; } = new FetchVerticalLinesAndBeamsSettings();
    }
}
