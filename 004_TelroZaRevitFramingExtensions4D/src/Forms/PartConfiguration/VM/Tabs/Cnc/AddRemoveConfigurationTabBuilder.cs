/*
 * Gathers the settings for one tree tab that can add and remove copies of itself, and turns them
 * into a TreeViewTabProviderWithAddRemove when Build is called. Each setter stores one value and
 * returns the same builder, so calls chain in any order. Build reads the fields without clearing
 * them. One builder can therefore serve several tabs, and a value set for an earlier tab carries
 * over to the next unless it is set again.
 */
using System.Windows;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Default inner image, kept unless SetTabInnerImage replaces it.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private bool _tabOutterImageVisible = false;
        private string _groupBoxDisplayName;
        /// <summary>
        /// Both actions go to the provider's constructor, the add action first and the remove
        /// action second.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        /// <summary>
        /// Becomes the built provider's Data, and stays null if SetDataContext is never called.
        /// </summary>
        private object _dataContext;

        /// <summary>
        /// Starts a builder whose fields all hold their declared defaults.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew() => new();

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Creates a new provider on each call, so repeated calls give separate objects that share
        /// the same stored values and the same action instances.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
