/*
 * Sets up one tree-view tab in its constructor alone: the add and remove delegates and their
 * availability checks pass unchanged to the base class, then the tab's tag and image path are set.
 */
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineEndFacesTab";
            var fileName = LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
            // The localized file name is appended to a pack URI for the Tabs images folder
            // compiled into this assembly, so only the file name varies by language.
            TabInnerImage = $"pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component" +
                            $"\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{fileName}";
        }
    }
}
