using Autodesk.Revit.DB;
using TelroZa.BimCore.Enums;

namespace TelroZa.BimCore.Models.Parameters
{
    /// <summary>
    /// Describes a parameter offered for choice: its identifier, caption, source and storage.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo() { }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
