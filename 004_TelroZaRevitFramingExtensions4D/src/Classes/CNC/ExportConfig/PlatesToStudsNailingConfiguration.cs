/*
 * Plates-to-studs nailing settings, adding a studs members filter to the inherited X-axis nailing
 * settings.
 */
using TelroZa.Revit.FramingDimensioning.DataModel.DataObjects.Filters;

namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

public class PlatesToStudsNailingConfiguration : NailingSettingsXAxis
{
    /// <summary>
    /// If null is assigned, the getter creates a new filter, so it never returns null.
    /// </summary>
    public MembersFilter StudsFilter { get => _studsFilter ??= new(); set => _studsFilter = value; }
    private MembersFilter _studsFilter = new();
}
