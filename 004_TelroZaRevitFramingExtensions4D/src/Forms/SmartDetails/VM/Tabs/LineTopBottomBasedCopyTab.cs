/*
 * Builds a tree-view tab whose constructor hands the add, remove, can-add and can-remove delegates
 * straight to the base class, then assigns a tag and a pack URI to a localized tab image.
 */
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedCopyTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineTopBottomBasedCopyTab";
            // LineTopBottomBasedTab resolves this same image name, so the two tabs show the same
            // picture and their constructors differ only by tag.
            var fileName = LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
            TabInnerImage = $"pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component" +
                            $"\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{fileName}";
        }
    }
}
