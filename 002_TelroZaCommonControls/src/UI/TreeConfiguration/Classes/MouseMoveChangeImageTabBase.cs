using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelroZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Base of the add/remove tabs that set their own preview image.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }
    }
}
