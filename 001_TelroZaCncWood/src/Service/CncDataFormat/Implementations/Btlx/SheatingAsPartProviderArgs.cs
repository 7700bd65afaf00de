/*
 * Carries a parsed host, a parsed layer and a parsed sheat together as one argument object, with
 * all three properties settable after construction.
 */
using TelroZa.CncWood.Service.Frame.LayeredFrame;
using TelroZa.CncWood.Service.Frame.LayeredFrame.Parsed;
using TelroZa.GeometryAnalyzer.GeometryParsers.PartParsers;

namespace TelroZa.CncWood.Service.CncDataFormat.Implementations.Btlx
{
  public class SheatingAsPartProviderArgs
  {
    public IParsedHost Frame { get; set; }
    public IParsedLayer Layer { get; set; }
    public IParsedSheat Sheat { get; set; }

    /// <summary>
    /// Stores each argument as given, without null checks.
    /// </summary>
    public SheatingAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedSheat sheat)
    {
      Frame = frame;
      Layer = layer;
      Sheat = sheat;
    }
  }
}
