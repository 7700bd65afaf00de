/*
 * Builds a GenericRepository for configuration type T rooted at a subfolder of the settings folder
 * named after T's type name, so each configuration class gets its own folder.
 */
using System.IO;
using TelroZa.Repository.Configuration;
using TelroZa.Repository.Repositories.Implementations;
using TelroZa.Utilities.AppDomainUtils;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    /// <summary>The library of T: the settings folder's subfolder named after T.</summary>
    public static class PartOrSheathingConfigurationVmRepository<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// A new repository is created on each call; none is kept.
        /// </summary>
        public static GenericRepository<T> GetRepository()
            => new GenericRepository<T>(Path.Combine(ConfigAppDomain.GetSettingsFolder(), typeof(T).Name));
    }
}
