using System.IO;
using TelroZa.Repository.Configuration;
using TelroZa.Repository.Repositories.Implementations;
using TelroZa.Utilities.AppDomainUtils;

namespace TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    /// <summary>The library of T: one repository per settings folder, in its subfolder named after T.</summary>
    public static class PartOrSheathingConfigurationVmRepository<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        private static GenericRepository<T> _repository;

        public static GenericRepository<T> GetRepository()
        {
            string folder = Path.Combine(ConfigAppDomain.GetSettingsFolder(), typeof(T).Name);
            if (_repository?.Folder != folder)
                _repository = new GenericRepository<T>(folder);
            return _repository;
        }
    }
}
