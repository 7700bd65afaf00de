using System.Collections.Generic;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;

namespace TelroZa.CommonControls.UI.TreeConfiguration
{
    /// <summary>A configuration as the tree configuration window shows it.</summary>
    public interface ITreeConfigWindowVM
    {
        IEnumerable<TreeViewNodeProvider> GetVisibleNodes();
    }

    /// <summary>Keeps the configurations a tree configuration window edits.</summary>
    public interface ITreeConfigManager<TVm> where TVm : ITreeConfigWindowVM
    {
        TVm GetCurentConfigVM();
    }
}
