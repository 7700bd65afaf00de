namespace TelroZa.ElementExtentions.StorageClasses
{
    /// <summary>One key/value entry kept with an element.</summary>
    public class KeyValue
    {
    }
}
