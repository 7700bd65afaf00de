namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// Caption of a settings group in a configuration tab; hovering it hands it to the tab's
    /// MouseEnterCommand, which shows its 2D (DisplayImage) and 3D (DisplayImageSecondary) images.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
