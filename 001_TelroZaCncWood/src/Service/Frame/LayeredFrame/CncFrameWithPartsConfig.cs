/*
 * Groups a CNC frame with its parts, sorted into parts that have an analyzer configuration keyed
 * by string and parts that have none.
 */
using TelroZa.CncWood.ExporterConfiguration;
using TelroZa.CncWood.Service.Frame;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TelroZa.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }
        public Dictionary<string,FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new();
        /// <summary>
        /// A public field rather than a property, so it can be replaced as well as filled; it
        /// starts empty.
        /// </summary>
        public List<Element> PartsWithoutConfig = new();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
