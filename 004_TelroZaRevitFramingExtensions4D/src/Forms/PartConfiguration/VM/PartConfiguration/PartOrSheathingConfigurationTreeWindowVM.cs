/*
 * Wraps a configuration for the tree configuration window and hands the window the nodes to show.
 */
using System.Collections.Generic;
using System.Linq;
using TelroZa.CommonControls.UI.TreeConfiguration;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Repository.Configuration;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    /// <summary>The configuration shown in the tree configuration window.</summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T> : ITreeConfigWindowVM where T : class, IXmlConfiguration
    {
        public PartOrSheathingConfigurationTreeWindowVM(T configuration)
        {
            EffectiveConfigurationVm = configuration;
        }

        public T EffectiveConfigurationVm { get; }

        /// <summary>
        /// Only configurations derived from PartOrSheathingConfigurationVmBase supply nodes. Any
        /// other T, or a null configuration, gives an empty tree instead of an error.
        /// </summary>
        public IEnumerable<TreeViewNodeProvider> GetVisibleNodes()
            => (EffectiveConfigurationVm as PartOrSheathingConfigurationVmBase)?.GetVisibleNodes() ?? Enumerable.Empty<TreeViewNodeProvider>();
    }
}
