/*
 * Lists every layer of every host type in a grid and lets the user set each layer's type and the
 * configuration it is linked to. Each row wraps one FrameLayerLink and writes edits straight into
 * it. The link is stored as a Guid, but it is chosen and shown by name from the configurations
 * that fit the layer's current type. Selecting a row and editing one of its cells both raise
 * LayerSelected, carrying the row's layer type, its configuration name and the source of the
 * change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;
using TelroZa.Revit.FramingExtensions4D.Frame.Layers;

namespace TelroZa.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>Where a layer selection came from: the row itself or one of its editable cells.</summary>
    public enum LayerSelectionSource { Row, LayerType, SheathingPaneling }

    public class LayerSelectedEventArgs : EventArgs
    {
        public LayerSelectionSource SelectionSource { get; set; }
        public FrameLayerType LayerType { get; set; }
        public string SheathingPanelingConfigName { get; set; }
    }

    /// <summary>One row per layer of every host type; selecting or editing a row raises LayerSelected.</summary>
    public partial class FamilyTypeLayersSettings : UserControl
    {
        /// <summary>
        /// Raised for grid selection and also for edits made through a row's setters, so it does
        /// not mean a selection alone; SelectionSource tells the cases apart.
        /// </summary>
        public event EventHandler<LayerSelectedEventArgs> LayerSelected;

        public FamilyTypeLayersSettings(FrameHostTypesMegaConfig config)
        {
            InitializeComponent();
            // Rows are built once as a list snapshot of config's host types and layers; later
            // changes to those lists do not reach the grid.
            dgLayers.ItemsSource = config.HostTypes
                .SelectMany(h => h.Layers.Select(l => new FamilyTypeLayerRow(config, h, l, OnLayerSelected)))
                .ToList();
        }

        private void dgLayers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null when the selection is cleared, so nothing is raised then.
            if (dgLayers.SelectedItem is FamilyTypeLayerRow row)
                OnLayerSelected(row, LayerSelectionSource.Row);
        }

        private void OnLayerSelected(FamilyTypeLayerRow row, LayerSelectionSource source)
            => LayerSelected?.Invoke(this, new LayerSelectedEventArgs
            {
                SelectionSource = source,
                LayerType = row.LayerType,
                SheathingPanelingConfigName = row.ConfigurationName
            });
    }

    /// <summary>A layer's link, edited in place: its type and the configuration it is linked to by name.</summary>
    public class FamilyTypeLayerRow : ObservableObject
    {
        private readonly FrameHostTypesMegaConfig _config;
        private readonly FrameLayerLink _layer;
        private readonly Action<FamilyTypeLayerRow, LayerSelectionSource> _changed;

        public FamilyTypeLayerRow(FrameHostTypesMegaConfig config, HostObjectAttrbutesAndLayerInfo hostType, FrameLayerLink layer,
            Action<FamilyTypeLayerRow, LayerSelectionSource> changed)
        {
            _config = config;
            _layer = layer;
            _changed = changed;
            HostTypeName = hostType.Name;
        }

        public static Array LayerTypes { get; } = Enum.GetValues(typeof(FrameLayerType));

        public string HostTypeName { get; }

        public string LayerName => _layer.Name;

        public FrameLayerType LayerType
        {
            get => _layer.LayerType;
            set
            {
                _layer.LayerType = value;
                // A new layer type changes which configurations fit, so both the choice list and
                // the shown name are re-read. The stored Guid is kept, and the name shows empty
                // when that Guid belongs to no configuration of the new type.
                OnPropertyChanged(nameof(ConfigurationNames));
                OnPropertyChanged(nameof(ConfigurationName));
                _changed(this, LayerSelectionSource.LayerType);
            }
        }

        public List<string> ConfigurationNames => _config.GetConfigsFor(LayerType).Select(c => c.Name).ToList();

        public string ConfigurationName
        {
            get => _config.GetConfigsFor(LayerType).Find(c => c.Guid == _layer.ConfigurationGuid)?.Name;
            set
            {
                // A name that matches no configuration of the current type stores null; with
                // duplicate names, the first match wins.
                _layer.ConfigurationGuid = _config.GetConfigsFor(LayerType).Find(c => c.Name == value)?.Guid;
                _changed(this, LayerSelectionSource.SheathingPaneling);
            }
        }
    }
}
