/*
 * Bundles a parsed frame host, one of its layers and a brick into a single mutable argument
 * object, so callers can pass all three together as one value.
 */
using TelroZa.CncWood.Service.Frame.LayeredFrame.Parsed;
using TelroZa.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace TelroZa.CncWood.Service.CncDataFormat.Implementations.Btlx {
    public class BrickAsPartProviderArgs {
        public IParsedHost Frame { get; set; }
        public IParsedLayer Layer { get; set; }
        public IParsedBrick Brick { get; set; }

        /// <summary>
        /// Assigns each argument unchecked, so null references are stored as given.
        /// </summary>
        public BrickAsPartProviderArgs(IParsedHost frame,
            IParsedLayer layer, IParsedBrick brick) {
            Frame = frame;
            Layer = layer;
            Brick = brick;
        }
    }
}
