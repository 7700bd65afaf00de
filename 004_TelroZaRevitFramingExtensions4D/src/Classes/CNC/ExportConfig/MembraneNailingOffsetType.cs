namespace TelroZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>Edge that membrane nailing is offset from.</summary>
    public enum MembraneNailingOffsetType
    {
        FromTopEdge_Nr1,
        VerticalEdge_Nr2
    }
}
