/*
 * Runs the configuration list of a tree configuration window. It loads a repository's
 * configurations into an observable list bound to the window's combo box and keeps a view model
 * for the one shown. Picking another entry replaces that view model and rebinds the window.
 * Duplicate, rename and delete act on the shown configuration and write to the repository at once,
 * each raising its own event with the configuration's GUID and name. The single-layer subclass
 * also reports each newly shown configuration.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using Microsoft.VisualBasic;
using TelroZa.CommonControls.UI.TreeConfiguration;
using TelroZa.Repository.Configuration;
using TelroZa.Repository.Repositories.Implementations;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    /// <summary>
    /// Identifies the configuration a list change applied to; for a rename the name is the new one,
    /// and for a delete it is the name the configuration had.
    /// </summary>
    public class ConfigurationEventArgs : EventArgs
    {
        public ConfigurationEventArgs(string configurationId, string configurationName)
        {
            ConfigurationId = configurationId;
            ConfigurationName = configurationName;
        }

        public string ConfigurationId { get; }
        public string ConfigurationName { get; }
    }

    /// <summary>
    /// The configurations of a repository in the window's combo box. The selected one is shown;
    /// duplicating, renaming and deleting change the repository at once, Save writes the shown
    /// configuration and OK all of them.
    /// </summary>
    public class PartOrSheathingConfigurationVmConfigManager<T> : ITreeConfigManager<PartOrSheathingConfigurationTreeWindowVM<T>>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        private readonly TreeConfigMainWindow _form;
        private readonly GenericRepository<T> _repository;
        private readonly ObservableCollection<T> _configurations;
        /// <summary>
        /// View model of the shown configuration; it is replaced whenever another entry is selected
        /// and is read by Save, Duplicate, Rename and Delete.
        /// </summary>
        private PartOrSheathingConfigurationTreeWindowVM<T> _current;
        public readonly ComboBox cbConfigs;

        public event EventHandler<ConfigurationEventArgs> ConfigurationDuplicated;
        public event EventHandler<ConfigurationEventArgs> ConfigurationRenamed;
        public event EventHandler<ConfigurationEventArgs> ConfigurationDeleted;

        /// <summary>An empty repository starts with one new configuration. The document is taken in the callers' form; the library doesn't depend on it.</summary>
        public PartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document document, GenericRepository<T> repository)
        {
            _form = form;
            _repository = repository;
            _configurations = new ObservableCollection<T>(repository.GetAll());
            if (_configurations.Count == 0)
                _configurations.Add(new T { GUID = Guid.NewGuid().ToString(), ConfigurationName = FramingLocalizationUtils.GetString("cDefault", "Default") });
            _current = new PartOrSheathingConfigurationTreeWindowVM<T>(_configurations[0]);

            cbConfigs = form.cbConfigs;
            cbConfigs.ItemsSource = _configurations;
            // The handler is attached after this line, so the first entry never passes through
            // ShowSelected; callers get its view model through GetCurentConfigVM.
            cbConfigs.SelectedItem = _configurations[0];
            cbConfigs.SelectionChanged += (sender, args) => ShowSelected();
            form.miDuplicate.Click += (sender, args) => Duplicate();
            form.miRename.Click += (sender, args) => Rename();
            form.miDelete.Click += (sender, args) => Delete();
            // Only the shown configuration is written; other entries changed in the list stay
            // unsaved until OK.
            form.btSaveA.Click += (sender, args) => _repository.Save(_current.EffectiveConfigurationVm);
            form.buttonOk.Click += (sender, args) =>
            {
                foreach (T configuration in _configurations)
                    _repository.Save(configuration);
            };
        }

        public PartOrSheathingConfigurationTreeWindowVM<T> GetCurentConfigVM() => _current;

        /// <summary>
        /// Hook called after the shown view model is replaced and before the window is rebound to
        /// it; it does nothing here.
        /// </summary>
        protected virtual void OnConfigurationChanged(T configuration)
        {
        }

        private void ShowSelected()
        {
            // Returns when nothing is selected or the selected item is already shown, so
            // re-selecting the same configuration does not rebuild the view model.
            if (cbConfigs.SelectedItem is not T selected || selected == _current.EffectiveConfigurationVm)
                return;
            _current = new PartOrSheathingConfigurationTreeWindowVM<T>(selected);
            OnConfigurationChanged(selected);
            _form.BindCurrentConfig(_current);
        }

        private void Duplicate()
        {
            T source = _current.EffectiveConfigurationVm;
            // Suggests the source name with " (2)" appended, so "Wall A" gives "Wall A (2)"; the
            // name is not checked against existing ones.
            string name = AskName(source.ConfigurationName + " (2)");
            if (name == null)
                return;
            // The XML deep copy lets the duplicate be edited without touching the source, and the
            // new GUID keeps the two apart.
            T copy = ObjectCopier.CloneXML(source);
            copy.GUID = Guid.NewGuid().ToString();
            copy.ConfigurationName = name;
            _repository.Save(copy);
            _configurations.Add(copy);
            // Selecting the copy runs ShowSelected, so it is already the shown configuration when
            // listeners hear of the duplicate.
            cbConfigs.SelectedItem = copy;
            ConfigurationDuplicated?.Invoke(this, new ConfigurationEventArgs(copy.GUID, copy.ConfigurationName));
        }

        private void Rename()
        {
            T configuration = _current.EffectiveConfigurationVm;
            string name = AskName(configuration.ConfigurationName);
            // Cancel, a blank name or an unchanged name leaves everything as it is.
            if (name == null || name == configuration.ConfigurationName)
                return;
            configuration.ConfigurationName = name;
            _repository.Save(configuration);
            ConfigurationRenamed?.Invoke(this, new ConfigurationEventArgs(configuration.GUID, name));
        }

        /// <summary>The last configuration is kept.</summary>
        private void Delete()
        {
            T configuration = _current.EffectiveConfigurationVm;
            if (_configurations.Count == 1)
                return;
            // The configuration leaves the repository before the list. Selecting the first
            // remaining entry then makes ShowSelected show it, so the event fires after the
            // switch.
            _repository.Delete(configuration.GUID);
            _configurations.Remove(configuration);
            cbConfigs.SelectedItem = _configurations[0];
            ConfigurationDeleted?.Invoke(this, new ConfigurationEventArgs(configuration.GUID, configuration.ConfigurationName));
        }

        /// <summary>The name typed, or null when cancelled or left blank.</summary>
        private string AskName(string defaultName)
        {
            // Interaction.InputBox gives an empty string on Cancel, so cancelling and a blank
            // entry both end as null after trimming.
            string name = Interaction.InputBox(FramingLocalizationUtils.GetString("cConfigurationName", "Configuration name"), _form.Title, defaultName).Trim();
            return name.Length == 0 ? null : name;
        }
    }

    public class ConfigurationChangedEventArgs : EventArgs
    {
        public ConfigurationChangedEventArgs(object configVm)
        {
            ConfigVm = configVm;
        }

        public object ConfigVm { get; }
    }

    /// <summary>
    /// For editing the configuration of one part layer: tells when another configuration becomes
    /// the shown one, before the window shows it, so the caller can adapt it to the layer.
    /// </summary>
    public class SinglePartOrSheathingConfigurationVmConfigManager<T> : PartOrSheathingConfigurationVmConfigManager<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// Not raised for the first configuration shown at construction, since that one never
        /// passes through ShowSelected.
        /// </summary>
        public event EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;

        public SinglePartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document document, GenericRepository<T> repository)
            : base(form, document, repository)
        {
        }

        protected override void OnConfigurationChanged(T configuration)
            => ConfigurationChanged?.Invoke(this, new ConfigurationChangedEventArgs(configuration));
    }
}
