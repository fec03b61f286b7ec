using Autodesk.Revit.DB;
using SolneDex.BimCore.Enums;

namespace SolneDex.BimCore.Models.Parameters
{
    /// <summary>
    /// Describes a parameter: its uid and name, where its value comes from, its storage type and
    /// whether it can be written.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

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
