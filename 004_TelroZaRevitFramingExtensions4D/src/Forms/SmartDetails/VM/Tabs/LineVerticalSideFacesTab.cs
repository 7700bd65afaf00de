/*
 * Configures a tree-view tab in its constructor only: the four weak delegates go unchanged to the
 * base class, then a tag string and a localized image path are assigned.
 */
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineVerticalSideFacesTab";
            // Unlike the other line-based tab image names, this one has no Tree segment before the
            // tab suffix.
            var fileName = LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
            // Same pack URI layout as the sibling tabs; only the resolved file name differs.
            TabInnerImage = $"pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component" +
                            $"\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{fileName}";
        }
    }
}
