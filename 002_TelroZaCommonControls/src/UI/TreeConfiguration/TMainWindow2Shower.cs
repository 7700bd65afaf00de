using System.Collections.Generic;

namespace TelroZa.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Creates a tree configuration window unless one registered under the same id is open. A
    /// registered window keeps its id until it closes; an unregistered one only checks it.
    /// </summary>
    public class TMainWindow2Shower<TVm> where TVm : ITreeConfigWindowVM
    {
        private static readonly HashSet<string> OpenedWindowIds = new();

        public TMainWindow2Shower(string windowGuid, bool registerAsOpened)
        {
            if (windowGuid != null && OpenedWindowIds.Contains(windowGuid))
            {
                WasAlreadyOpened = true;
                return;
            }
            Form = new TreeConfigMainWindow();
            if (registerAsOpened && windowGuid != null)
            {
                OpenedWindowIds.Add(windowGuid);
                Form.Closed += (sender, args) => OpenedWindowIds.Remove(windowGuid);
            }
        }

        public bool WasAlreadyOpened { get; }

        public TreeConfigMainWindow Form { get; }

        public ITreeConfigManager<TVm> ConfigManager { get; set; }
    }
}
