using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>The element (wall, floor, roof) a frame is built in.</summary>
    public class FramingHost
    {
        public FramingHost(Element host)
        {
            DirectFrameHost = host;
        }

        public Element DirectFrameHost { get; }
        public Document Document => DirectFrameHost.Document;
    }
}
