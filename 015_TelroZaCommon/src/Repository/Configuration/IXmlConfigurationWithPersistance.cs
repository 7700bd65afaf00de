using System.IO;
using System.Xml.Serialization;

namespace TelroZa.Repository.Configuration
{
    /// <summary>A configuration that writes itself to and reads itself from an XML file.</summary>
    public interface IXmlConfigurationWithPersistance<T> : IXmlConfiguration
    {
        void Save(string filePath)
        {
            using var stream = File.Create(filePath);
            new XmlSerializer(GetType()).Serialize(stream, this);
        }

        T Load(string filePath)
        {
            using var stream = File.OpenRead(filePath);
            return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }
    }
}
