using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Classes.Profile;

namespace TelroZa.CncWood.Service.Frame
{
    /// <summary>A frame exported to CNC: its host element, the hosts it groups and its directions.</summary>
    public abstract class CncFrameBase : ExportedHostTypeSetter, ICncFrame
    {
        protected FrameVectors _frameVectors;

        public Element HostElement { get; private set; }
        public List<Element> AssemblyHostElements { get; private set; } = new();

        protected void SetHostElement(Element hostElement) => HostElement = hostElement;
        protected void SetAssemblyHostElements(List<Element> hostElements) => AssemblyHostElements = hostElements;

        public virtual FrameVectors GetFrameVectors() => _frameVectors;
    }
}
