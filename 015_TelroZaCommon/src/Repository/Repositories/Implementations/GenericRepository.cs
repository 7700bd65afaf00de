/*
 * Stores each configuration as a file named by its GUID in one folder, writing through the
 * configuration's own Save and reading by creating a blank T and calling its Load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TelroZa.Repository.Configuration;

namespace TelroZa.Repository.Repositories.Implementations
{
    /// <summary>Keeps configurations of T as &lt;GUID&gt;.xml files in one folder.</summary>
    public class GenericRepository<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        public string Folder { get; }

        public GenericRepository(string folder)
        {
            Folder = folder;
        }

        /// <summary>Files that can't be read are skipped.</summary>
        public List<T> GetAll()
        {
            var result = new List<T>();
            if (!Directory.Exists(Folder))
                return result;
            // Sorted by full path so results come back in a repeatable order.
            foreach (string file in Directory.GetFiles(Folder, "*.xml").OrderBy(f => f))
            {
                // The blank T only reaches the interface's Load, which returns a newly
                // deserialized object.
                try { result.Add(new T().Load(file)); }
                catch { }
            }
            return result;
        }

        public List<IXmlConfiguration> GetConfigBaseInfo() => GetAll().Cast<IXmlConfiguration>().ToList();

        /// <summary>A configuration without a GUID gets a new one.</summary>
        public void Save(T configuration)
        {
            // A null or empty GUID is replaced before the file name is built, so the caller's
            // object keeps the new GUID.
            if (string.IsNullOrEmpty(configuration.GUID))
                configuration.GUID = Guid.NewGuid().ToString();
            Directory.CreateDirectory(Folder);
            configuration.Save(FilePath(configuration.GUID));
        }

        public void Delete(string guid)
        {
            // Deleting an unknown GUID does nothing.
            if (File.Exists(FilePath(guid)))
                File.Delete(FilePath(guid));
        }

        private string FilePath(string guid) => Path.Combine(Folder, guid + ".xml");
    }
}
