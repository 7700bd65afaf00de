namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A sheathing configuration edited in the tree configuration window.
    /// </summary>
    public partial class SheathingConfigurationVM
    {
    }
}
