/*
 * Supplies one naming item for CNC marking: it builds a label from an element's project number
 * wrapped in a configurable prefix and suffix, and reports whether that number is blank. GUID,
 * DisplayName, Prefix and Suffix are written by XML serialization, the first two as attributes,
 * while both selection flags are ignored and so read back as false.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using SolneDex.ElementExtentions.StorageClasses.CNC;
namespace SolneDex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem.CNCItems
{
    [Serializable]
    public class ProjectNumberNI : INamingItem, INotifyPropertyChanged
    {

        /// <summary>
        /// Default identifier for this item; a loaded attribute value replaces it.
        /// </summary>
        private string _guid = "2E83F5C7-2470-42BF-8C1A-CEF3392FEA33";
        private string _displayName = "Project Number";
        private bool _isSelected;
        private bool _isSelectedInSelected;
        [XmlIgnore]
        public bool IsSelected
        {
            get { return _isSelected; }
            set {
                _isSelected = value;
            }
        }
        [XmlIgnore]
        public bool IsSelectedSelected {
            get { return _isSelectedInSelected; }
            set {
                _isSelectedInSelected = value;
            }
        }
        [XmlAttribute]
        public string GUID
        {
            get { return _guid; }
            set {
                _guid = value;
            }

        }
        [XmlAttribute]
        public string DisplayName
        {
            get { return _displayName; }
            set {
                _displayName = value;
            }
        }
        /// <summary>
        /// Returns the same field as DisplayName, so it follows any change made through that
        /// setter.
        /// </summary>
        [XmlIgnore]
        public string ActualDisplayName
        {
            get { return _displayName; }
        }

        private string _prefix = "";
        public string Prefix
        {
            get { return _prefix; }
            set {
                _prefix = value;
            }

        }

        private string _suffix = "";
        public string Suffix
        {
            get { return _suffix; }
            set {
                _suffix = value;
            }

        }

        public event PropertyChangedEventHandler? PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate first keeps a subscriber that leaves between the check and the
            // call from causing a null invocation.
            PropertyChangedEventHandler? handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// With Prefix "P-" and Suffix "-A" the result is "P-", then the element's text, then "-A";
        /// the empty defaults leave that text unchanged.
        /// </summary>
        public string GetValue(Element element)
        {
            return String.Format("{0}{1}{2}", Prefix, element.GetProjectNumberOrId(), Suffix);
        }

        /// <summary>
        /// Tests GetProjectNumber, a different call from the one GetValue formats, and counts null,
        /// empty or whitespace-only text as empty; Prefix and Suffix play no part.
        /// </summary>
        public bool IsValueEmpty(Element element)
        {
            return string.IsNullOrWhiteSpace(element.GetProjectNumber());
        }
    }

}
