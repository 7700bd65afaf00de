using Autodesk.Revit.DB;

namespace TelroZa.ElementExtentions
{
    /// <summary>
    /// A parameter by name and storage type; Virtual marks one that no element stores.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; }
        public StorageType StorageType { get; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
