/*
 * Opens the modal editor for sheathing or part configurations in one of three modes: full editing
 * with host-link controls, editing for one part layer, and editing for an opening change. Every
 * public entry first calls InitializeConfigurationWindow. It picks the window identity, title key
 * and settings file from the type argument, creates the shower and its config manager, and binds
 * the current configuration. When the window is already open it returns null, and that null is
 * passed back to the caller. Each mode then adds its own controls and event handlers to the form
 * before ShowDialog, which blocks until the window closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelroZa.CommonControls.UI.TreeConfiguration;
using TelroZa.Common.UI;
using TelroZa.ElementExtentions;
using Ac.Mui;
using TelroZa.DataAnalytics.GoogleAnalytics;
using TelroZa.Revit.FramingExtensions4D.Forms.HostLink;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using TelroZa.Utilities.AppDomainUtils;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using TelroZa.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;
using TelroZa.Repository.Configuration;
using TelroZa.Repository.Repositories.Implementations;
using Ac.Revit.Framing4D.UI.ViewModels;
using TelroZa.Revit.FramingExtensions4D.Frame.Layers;
using Binding = System.Windows.Data.Binding;
using Localization = Ac.Mui.Localization;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class TMainWindow2PartOrSheathingConfigurationShower
    {
        /// <summary>
        /// Window identity, title resource key and settings file name for each configuration type.
        /// InitializeConfigurationWindow picks one set by comparing T with SheathingConfigurationVM
        /// or PartConfigurationVM.
        /// </summary>
        private const string SheathingConfigWindowGuid = "885E2319-03C4-4244-A7D1-415637538664";
        private const string SheathingConfigWindowTitleMessageKey = "cSheathingConfigurationForm";
        private const string SheathingConfigWindowSettingsFilename = "SheathingConfigutationWindowSettings.xml";
        private const string PartConfigWindowGuid = "E15FBE58-E4A4-471E-B4D3-7E87CDA0374A";
        private const string PartConfigWindowTitleMessageKey = "globalCaptionPartSettingsForm";
        private const string PartConfigWindowSettingsFilename = "PartConfigutationWindowSettings.xml";
        /// <summary>
        /// Resource key for the caption of the checkbox that ShowFormForModification adds.
        /// </summary>
        private const string HideUnusedTabsLabelKey = "labelHideUnusedTabs";

        /// <summary>
        /// Show the main configuration window for sheathing or part configurations.
        /// </summary>
        /// <typeparam name="T">The type of configuration (Sheathing or Part).</typeparam>
        /// <param name="uiApp">The Revit UIApplication instance.</param>
        /// <returns>True if the user clicked OK, false if canceled, or null if the window was already open.</returns>
        public static bool? ShowForm<T>(UIApplication uiApp)
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            // Passing no repository and false selects the full manager over the shared repository
            // of T. A null shower means this window is already open.
            var shower = InitializeConfigurationWindow<T>(uiApp, null, false);
            if (shower == null)
                return null;

            // The host-link controls and handlers must be attached here, before ShowDialog blocks.
            AddHostLinkControls<T>(uiApp.ActiveUIDocument.Document, shower);

            return shower.Form.ShowDialog();
        }

        private static void AddHostLinkControls<T>(
            Document document,
            TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>> shower)
            where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            // Both type checks are made once and captured by the handlers below. When T is neither
            // type, the duplicate, rename and delete handlers change nothing in the host-link
            // data.
            bool isSheathingConfig = typeof(T) == typeof(SheathingConfigurationVM);
            bool isPanelingConfig = typeof(T) == typeof(PartConfigurationVM);

            HostLinkButton hostLinkButton = new HostLinkButton();
            // The host-link data for the document is loaded once and edited in memory by the
            // handlers below. It is persisted only from the OK button's Click handler.
            FrameHostTypesMegaConfig frameHostTypesConfig = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
            HostLinkSettings hostLinkSettings = new HostLinkSettings(frameHostTypesConfig);
            // The settings panel's Visibility follows the button's IsExpanded property through the
            // BoolToVisibleOrHidden converter.
            Binding bind = new Binding("IsExpanded")
            {
                Source = hostLinkButton,
                Converter = new TelroZa.Wpf.Extensions.Converters.BoolToVisibleOrHidden()
            };
            hostLinkSettings.SetBinding(System.Windows.UIElement.VisibilityProperty, bind);

            shower.Form.gridForCustomControlsAfterMenu.Children.Add(hostLinkButton);
            // The existing column definitions are replaced by a single column, so the host-link
            // panel spans the second row.
            shower.Form.SecondRowGridPlaceholder.ColumnDefinitions.Clear();
            shower.Form.SecondRowGridPlaceholder.ColumnDefinitions.Add(new ColumnDefinition());
            shower.Form.SecondRowGridPlaceholder.Children.Add(hostLinkSettings);
            shower.Form.buttonOk.Click += (sender, args) => { frameHostTypesConfig.Persist(); };

            // ShowForm passes false for isModification, so InitializeConfigurationWindow creates a
            // PartOrSheathingConfigurationVmConfigManager<T> and this cast matches for calls from
            // there.
            var configManager =
                shower.ConfigManager as PartOrSheathingConfigurationVmConfigManager<T>;

            configManager.ConfigurationDuplicated += (sender, args) =>
            {
                // The new copy is looked up by GUID in the shared repository's base info. If it is
                // not found, nothing is added to the host-link data.
                var configuration = PartOrSheathingConfigurationVmRepository<T>
                    .GetRepository()
                    .GetConfigBaseInfo()
                    .Find(x => x.GUID == args.ConfigurationId);

                if (configuration == null)
                    return;

                // The duplicate is registered under its own name and GUID with
                // ConfigurationType.NONE and 0, and the name is passed both first and last.
                var frameConfiguration = new FrameConfigurationBase(
                    configuration.ConfigurationName,
                    configuration.GUID,
                    FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE,
                    0,
                    configuration.ConfigurationName);

                if (isSheathingConfig)
                    frameHostTypesConfig.AddNewSheathingConfig(frameConfiguration);
                else if (isPanelingConfig)
                    frameHostTypesConfig.AddNewPanelingConfig(frameConfiguration);
            };
            // Renames and deletions are applied to the host-link data by configuration id, keeping
            // it in step with the list of configurations.
            configManager.ConfigurationRenamed += (sender, args) =>
            {
                if (isSheathingConfig)
                    frameHostTypesConfig.RenameSheathingConfig(args.ConfigurationId, args.ConfigurationName);
                else if (isPanelingConfig)
                    frameHostTypesConfig.RenamePanelingConfig(args.ConfigurationId, args.ConfigurationName);
            };
            configManager.ConfigurationDeleted += (sender, args) =>
            {
                if (isSheathingConfig)
                    frameHostTypesConfig.DeleteSheathingConfig(args.ConfigurationId);
                else if (isPanelingConfig)
                    frameHostTypesConfig.DeletePanelingConfig(args.ConfigurationId);
            };
            // Selecting a layer in the host-link panel selects the matching configuration in the
            // combo box. This happens only for selections from the SheathingPaneling or Row
            // sources and for layer types this window accepts.
            hostLinkSettings.FamilyTypeLayersSettings.LayerSelected += (sender, args) =>
            {
                var source = args.SelectionSource;
                if (source != LayerSelectionSource.SheathingPaneling &&
                    source != LayerSelectionSource.Row)
                    return;

                var layerType = args.LayerType;
                // A sheathing window accepts only layers whose IsSheathing is true.
                if (isSheathingConfig && !layerType.IsSheathing())
                    return;

                if (isPanelingConfig)
                {
                    // A part window accepts these eight layer types. Any other type leaves the
                    // selection unchanged.
                    if (layerType != FrameLayerType.Frame &&
                        layerType != FrameLayerType.Nailer &&
                        layerType != FrameLayerType.Siding &&
                        layerType != FrameLayerType.WoodLog &&
                        layerType != FrameLayerType.Batting &&
                        layerType != FrameLayerType.SecondaryFrame &&
                        layerType != FrameLayerType.VerticalSiding &&
                        layerType != FrameLayerType.Paneling)
                    {
                        return;
                    }
                }

                // Matching is by ConfigurationName, not GUID. With duplicate names the first item
                // in the combo box wins, and an unknown name leaves the selection as it is.
                var config = configManager.cbConfigs.Items
                    .OfType<T>()
                    .FirstOrDefault(x => x.ConfigurationName == args.SheathingPanelingConfigName);
                if (config == null)
                    return;

                configManager.cbConfigs.SelectedItem = config;
            };
        }

        /// <summary>
        /// Show the sheathing or part configuration form for modifying an existing configuration.
        /// </summary>
        /// <typeparam name="T">The type of configuration (Sheathing or Part).</typeparam>
        /// <param name="uiApp">The Revit UIApplication instance.</param>
        /// <param name="repository">The repository to retrieve configurations from.</param>
        /// <param name="partLayerMetadata">Metadata describing the part layer.</param>
        /// <returns>True if the user clicked OK, false if canceled, or null if the window was already open.</returns>
        public static bool? ShowFormForModification<T>(
            UIApplication uiApp,
            GenericRepository<T> repository,
            PartLayerMetadata partLayerMetadata)
            where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            // Passing true creates the single-configuration manager over the caller's repository.
            var shower = InitializeConfigurationWindow<T>(uiApp, repository, true);
            if (shower == null)
                return null;

            // Configure the visibility settings for the sheathing or part VM.
            string pathBinding = null;
            // The visibility settings are built from the part layer metadata. pathBinding names
            // the HideUnusedTabs property of whichever view model type is current, and stays null
            // if it is neither.
            if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is SheathingConfigurationVM sheathingConfig)
            {
                pathBinding = nameof(SheathingConfigurationVM.HideUnusedTabs);
                sheathingConfig.Visibility = new SheathingConfigurationVM.VisibilitySettings(partLayerMetadata);
            }
            else if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is PartConfigurationVM partConfig)
            {
                pathBinding = nameof(PartConfigurationVM.HideUnusedTabs);
                partConfig.Visibility = new PartConfigurationVM.VisibilitySettings(partLayerMetadata);
            }

            // Retrieve the manager's current (base) PartOrSheathingConfigurationTreeWindowVM.
            var currentConfigVm = shower.ConfigManager.GetCurentConfigVM();

            // Create the "Hide Unused Tabs" checkbox and bind it.
            CheckBox hideUnusedTabsCheckbox = new CheckBox
            {
                Content = Localization.GetString(HideUnusedTabsLabelKey)
            };

            // Toggling either way refreshes the form and then activates the first tab that still
            // has a visible node.
            hideUnusedTabsCheckbox.Checked += (sender, args) =>
            {
                shower.Form.Refresh();
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };

            hideUnusedTabsCheckbox.Unchecked += (sender, args) =>
            {
                shower.Form.Refresh();
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };

            // IsChecked binds two-way by default in WPF. The checkbox therefore both shows and
            // sets HideUnusedTabs on this particular view model instance.
            Binding binding = new Binding(pathBinding)
            {
                Source = currentConfigVm.EffectiveConfigurationVm
            };
            hideUnusedTabsCheckbox.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, binding);

            // Add the checkbox to the UI. 
            shower.Form.gridForCustomControlsAfterMenu.Children.Add(hideUnusedTabsCheckbox);

            // If the config manager changes some config , update the visibility settings as well
            (shower.ConfigManager as SinglePartOrSheathingConfigurationVmConfigManager<T>).ConfigurationChanged += (sender, args) =>
            {
                // When the manager switches to another configuration, the new view model gets
                // fresh visibility settings and the checkbox is rebound to it. Without the rebind,
                // the checkbox would keep editing the previous instance.
                if (args.ConfigVm is SheathingConfigurationVM sheathingConfig)
                {
                    sheathingConfig.Visibility = new SheathingConfigurationVM.VisibilitySettings(partLayerMetadata);
                    Binding bind = new Binding(pathBinding)
                    {
                        Source = sheathingConfig
                    };

                    hideUnusedTabsCheckbox.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, bind);
                }
                else if (args.ConfigVm is PartConfigurationVM partConfig)
                {
                    partConfig.Visibility = new PartConfigurationVM.VisibilitySettings(partLayerMetadata);
                    Binding bind = new Binding(pathBinding)
                    {
                        Source = partConfig
                    };

                    hideUnusedTabsCheckbox.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, bind);
                }
            };

            // Show the window.
            return shower.Form.ShowDialog();
        }

        /// <summary>
        /// Shows the configuration form for modifying an existing configuration with opening metadata.
        /// </summary>
        /// <typeparam name="T">The type of configuration (Sheathing or Part).</typeparam>
        /// <param name="uiApp">The Revit UIApplication instance.</param>
        /// <param name="repository">The repository to retrieve configurations from.</param>
        /// <param name="partLayerMetadata">Metadata describing the modified part layer, must be a ModifyOpeningPartLayerMetadata.</param>
        /// <returns>True if the user clicked OK, false if canceled, or null if the window was already open.</returns>
        public static bool? ShowFormForOpeningsModification<T>(
            UIApplication uiApp,
            GenericRepository<T> repository,
            PartLayerMetadata partLayerMetadata)
            where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            // Metadata of any other type returns false without opening a window, which is the same
            // value a cancel gives.
            if (partLayerMetadata is not ModifyOpeningPartLayerMetadata modifyOpeningPartLayerMetadata)
                return false;

            var shower = InitializeConfigurationWindow<T>(uiApp, repository, true);
            if (shower == null)
                return null;

            // The current view model is adjusted for the opening before the window is shown, and
            // again for each configuration the manager switches to.
            if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is SheathingConfigurationVM sheathingConfig)
            {
                sheathingConfig.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
            }
            else if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is PartConfigurationVM partConfig)
            {
                partConfig.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
            }

            // If the config manager changes some config , update it for the opening modification as well
            (shower.ConfigManager as SinglePartOrSheathingConfigurationVmConfigManager<T>).ConfigurationChanged += (sender, args) =>
            {
                if (args.ConfigVm is SheathingConfigurationVM sheathingConfig)
                {
                    sheathingConfig.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
                }
                else if (args.ConfigVm is PartConfigurationVM partConfig)
                {
                    partConfig.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
                }
                // After each switch, the active tab is reset to the first one with a visible node.
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };

            // Hide the save button and the more options menu.
            shower.Form.btSaveA.Visibility = Visibility.Hidden;
            shower.Form.MoreOptionsMenu.Visibility = Visibility.Hidden;

            // The active tab is chosen after all the opening adjustments, so it matches their
            // visibility.
            shower.Form.SetActiveTabWithFirstVisibleNode();
            return shower.Form.ShowDialog();
        }

        private static TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>> InitializeConfigurationWindow<T>(UIApplication uiApp,
            GenericRepository<T> repository,
            bool isModification)
            where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            // All three stay null if T is neither configuration type, and are passed on that way.
            string windowGuid = null;
            string titleMessageKey = null;
            string settingsFilename = null;

            if (typeof(T) == typeof(SheathingConfigurationVM))
            {
                windowGuid = SheathingConfigWindowGuid;
                titleMessageKey = SheathingConfigWindowTitleMessageKey;
                settingsFilename = SheathingConfigWindowSettingsFilename;
            }
            else if (typeof(T) == typeof(PartConfigurationVM))
            {
                windowGuid = PartConfigWindowGuid;
                titleMessageKey = PartConfigWindowTitleMessageKey;
                settingsFilename = PartConfigWindowSettingsFilename;
            }

            // The second argument is true only for the full editor. If a window with this identity
            // is already open, null is returned before any manager is created.
            var shower = new TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>>(windowGuid, !isModification);
            if (shower.WasAlreadyOpened)
                return null;

            // Modification mode edits through the caller's repository with the
            // single-configuration manager. Otherwise the repository argument is replaced by the
            // shared repository for T.
            if (isModification)
                shower.ConfigManager =
                        new SinglePartOrSheathingConfigurationVmConfigManager<T>(
                            shower.Form, uiApp.ActiveUIDocument.Document, repository);
            else
            {
                repository = PartOrSheathingConfigurationVmRepository<T>.GetRepository();
                shower.ConfigManager =
                        new PartOrSheathingConfigurationVmConfigManager<T>(
                            shower.Form, uiApp.ActiveUIDocument.Document, repository);
            }

            // The template dictionaries are set on the form before the current configuration is
            // bound to it.
            TreeConfigWindowHelper.SetTemplateDictionaries(shower.Form);

            var currentConfigVm = shower.ConfigManager.GetCurentConfigVM();
            shower.Form.BindCurrentConfig(currentConfigVm);

            // A fixed size of 1310 by 700 is assigned before the window settings file is bound.
            shower.Form.Width = 1310;
            shower.Form.Height = 700;
            shower.Form.HelpUrl = ConfigAppDomain.GetHelpUrl("");
            // The title is the component display name, a period and a space, then the localized
            // caption for T.
            shower.Form.Title = $"{ConfigAppDomain.GetComponentDisplayName()}. {Localization.GetString(titleMessageKey)}";
            shower.Form.DocHolder = new DocumentContainer(uiApp, false, true);

            // Each type has its own settings file name, so sheathing and part windows keep
            // separate stored settings.
            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(shower.Form, settingsFilename);
            Ga4TrackerHelper.AttachGATrakcingToWindow(shower.Form, false);
            return shower;
        }
    }
}
