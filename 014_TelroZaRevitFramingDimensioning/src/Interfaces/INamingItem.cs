namespace TelroZa.Revit.FramingDimensioning.Interfaces
{
    /// <summary>A part of an element's name in CNC naming.</summary>
    public interface INamingItem
    {
    }
}
