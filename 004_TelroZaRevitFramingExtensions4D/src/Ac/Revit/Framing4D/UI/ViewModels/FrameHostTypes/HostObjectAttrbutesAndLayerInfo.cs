using System.Collections.Generic;
using TelroZa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>A wall, floor or roof type with the links of its layers.</summary>
    public class HostObjectAttrbutesAndLayerInfo : HostObjAttributesInfoBase
    {
        public string Name { get; set; }
        public List<FrameLayerLink> Layers { get; set; } = new();
    }
}
