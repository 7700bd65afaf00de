/*
 * Bindable state of one tab in the tree configuration window. Every setter goes through Set, which
 * raises PropertyChanged even when the new value equals the old one, so a binding refreshes on
 * every assignment.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace TelroZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of the tree configuration window: its tag, captions, preview image URIs and the data
    /// it edits. Every change is notified, so hover images show at once.
    /// </summary>
    public class TreeViewTabProviderBase : ITreeViewTabProvider, INotifyPropertyChanged
    {
        private string _tag;
        private string _displayName;
        private string _groupBoxDisplayName;
        private string _tabInnerImage;
        private string _tabOutterImage;
        /// <summary>
        /// The outer image starts out visible, and a tab must clear this flag to hide it.
        /// </summary>
        private bool _tabOutterImageVisible = true;
        private object _data;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The window looks this up as a DataTemplate resource key; a null or unknown key selects
        /// no template, so the tab's Data shows without one.
        /// </summary>
        public string TAG { get => _tag; set => Set(ref _tag, value); }
        public string DisplayName { get => _displayName; set => Set(ref _displayName, value); }
        public string GroupBoxDisplayName { get => _groupBoxDisplayName; set => Set(ref _groupBoxDisplayName, value); }
        public string TabInnerImage { get => _tabInnerImage; set => Set(ref _tabInnerImage, value); }
        public string TabOutterImage { get => _tabOutterImage; set => Set(ref _tabOutterImage, value); }
        public bool TabOutterImageVisible { get => _tabOutterImageVisible; set => Set(ref _tabOutterImageVisible, value); }
        public object Data { get => _data; set => Set(ref _data, value); }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter passes only the
        /// field and the new value.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
