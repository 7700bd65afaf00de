using System.Windows.Input;
using TelroZa.Wpf.Extensions.Base;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelroZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Tab with add and remove buttons: the commands hand this tab to the given actions and ask
    /// the can-add/can-remove functions (allowed when none is given, never when there is no action).
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab = null, WeakFunc<bool> canRemoveTab = null)
        {
            AddTabCommand = new RelayCommandWithRS(_ => addTabAction.Execute(this),
                _ => addTabAction != null && (canAddTab?.Execute() ?? true));
            RemoveTabCommand = new RelayCommandWithRS(_ => removeTabAction.Execute(this),
                _ => removeTabAction != null && (canRemoveTab?.Execute() ?? true));
        }

        public ICommand AddTabCommand { get; }
        public ICommand RemoveTabCommand { get; }
    }
}
