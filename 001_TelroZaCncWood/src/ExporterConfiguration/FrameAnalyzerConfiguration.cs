/*
 * Declares an empty public class that holds no data and no behavior.
 */
namespace TelroZa.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}
