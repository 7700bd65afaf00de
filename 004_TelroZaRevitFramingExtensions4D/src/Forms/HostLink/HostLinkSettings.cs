/*
 * Wraps a FamilyTypeLayersSettings grid for the given config in a group box titled with the
 * localized host-type-links caption, and exposes the grid so callers can subscribe to its
 * LayerSelected event.
 */
using System.Windows.Controls;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;

namespace TelroZa.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>The host types' layers with the configurations they are linked to.</summary>
    public class HostLinkSettings : UserControl
    {
        public HostLinkSettings(FrameHostTypesMegaConfig config)
        {
            FamilyTypeLayersSettings = new FamilyTypeLayersSettings(config);
            Content = new GroupBox
            {
                Header = FramingLocalizationUtils.GetString("cHostTypeLinks", "Host type links"),
                Content = FamilyTypeLayersSettings
            };
        }

        public FamilyTypeLayersSettings FamilyTypeLayersSettings { get; }
    }
}
