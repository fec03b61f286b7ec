/*
 * Holds one framing configuration: its name, guid, configuration type and structural material.
 * DisplayName is not written by XmlSerializer and falls back to Name when it is blank. GetNone
 * builds the placeholder entry, which has guid "-1", type NONE and material 0, and takes its name
 * from the description of the NONE enum value.
 */
#region Usings

using System.Windows;
using System.Xml.Serialization;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;

#endregion

namespace Tallenex.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;

        private Config.ConfigurationType _ct;

        public Config.ConfigurationType Ct
        {
            get => _ct;
            set => _ct = value;
        }

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        [XmlIgnore]
        public string DisplayName
        {
            // For example, null, "" or "  " all give Name.
            get { return string.IsNullOrWhiteSpace(_displayName) ? Name : _displayName; }
            set => _displayName = value;
        }


        public string Guid
        {
            get => _guid;
            set => _guid = value;
        }

        /// <summary>
        /// Wood is kept when the parameterless constructor is used. Otherwise the int constructor
        /// overwrites it.
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        public FrameConfigurationBase()
        {
        }

        public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType,
            int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                // The int is cast directly to the enum. GetNone passes 0.
                StrMaterialType = (StructuralMaterialType) structuralMaterialType;
            }
            catch
            {
            }

            _displayName = displayName;
        }


        public static FrameConfigurationBase GetNone()
        {
            // "-1" marks this entry as the none choice.
            return new FrameConfigurationBase(GetNoneString(), "-1", Config.ConfigurationType.NONE, 0);
        }

        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(Config.ConfigurationType.NONE);
        }
    }
}
