/*
 * Plain tree window tab that carries only a display name and a tag, with no image handling.
 */
using System.Windows;
using Ac.Revit.Framing4D.UI.ViewModels;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {

        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
