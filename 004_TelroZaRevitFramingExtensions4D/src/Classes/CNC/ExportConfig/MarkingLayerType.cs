namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>Nailer layer that a marking is made on.</summary>
    public enum MarkingLayerType
    {
        VerticalNailers_Nr1,
        HorizontalNailers_Nr2
    }
}
