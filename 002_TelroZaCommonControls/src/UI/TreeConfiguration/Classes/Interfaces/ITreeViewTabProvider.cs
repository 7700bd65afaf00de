namespace TelroZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab shown for a node of the tree configuration window.
    /// </summary>
    public interface ITreeViewTabProvider
    {
    }
}
