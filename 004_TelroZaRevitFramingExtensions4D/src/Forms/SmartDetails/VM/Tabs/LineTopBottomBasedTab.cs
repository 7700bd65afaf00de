/*
 * Builds a tree-view tab whose constructor passes the four weak delegates unchanged to the base
 * class and then sets a tag and an image path built from a localized file name.
 */
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineTopBottomBasedTab";
            var fileName = LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
            // Pack URI into this assembly's embedded Tabs images; LineTopBottomBasedCopyTab
            // resolves the same file name, so both tabs share this image.
            TabInnerImage = $"pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component" +
                            $"\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{fileName}";
        }
    }
}
