/*
 * Configures a tree-view tab entirely in its constructor, forwarding the four weak delegates
 * unchanged to the base class and then setting a tag string and an image path built from a
 * localized file name.
 */
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
    {
        public LineSideFacesTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag string is not the class name; it omits the Provider suffix.
            TAG = "LineSideFacesTab";
            var fileName = LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
            // The pack URI points at the Tabs image folder embedded in this assembly, with only
            // the file name chosen by locale.
            TabInnerImage = $"pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component" +
                            $"\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{fileName}";
        }
    }
}
