namespace TelroZa.Repository.Configuration
{
    /// <summary>A configuration kept as one XML file, known by its GUID and name.</summary>
    public interface IXmlConfiguration
    {
        string GUID { get; set; }
        string ConfigurationName { get; set; }
    }
}
