using System.Windows.Controls;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;

namespace TelroZa.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>Expands to show the host-type link settings placed elsewhere in the window.</summary>
    public class HostLinkButton : Expander
    {
        public HostLinkButton()
        {
            Header = FramingLocalizationUtils.GetString("cHostTypeLinks", "Host type links");
        }
    }
}
