/*
 * Holds a configuration's original name with an optional replacement name and an overwrite choice,
 * raising change notifications when either of those two changes.
 */
namespace SolneDex.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class ConfigurationNaming : Forms.SmartAssemblies.BaseUI.ObservableObject
    {
        private bool? _oldConfigExist;
        private bool _overwriteExisting;
        private string? _newName;


        /// <summary>
        /// Chains with a null new name, so NewName stays unset until assigned.
        /// </summary>
        public ConfigurationNaming(string oldName) : this(oldName, null)
        { }

        public ConfigurationNaming(string oldName, string? newName)
        {
            OldName = oldName;
            NewName = newName;
        }

        /// <summary>
        /// Only assigned in the constructor, so it raises no change notification.
        /// </summary>
        public string OldName { get; private set; }
        public string? NewName
        {
            get => _newName;
            set
            {
                // The field is stored before notifying, so listeners read the new value.
                _newName = value;
                OnPropertyChanged(nameof(NewName));
            }
        }

        public bool OverwriteExisting
        {
            get => _overwriteExisting;
            set
            {
                _overwriteExisting = value;
                OnPropertyChanged(nameof(OverwriteExisting));
            }
        }
    }
}
