/*
 * Supplies one opening rule parameter for UI binding. It carries a group name, a stud type, a tag
 * and a display name, and it raises PropertyChanged when DisplayName or IsVisible is set. A
 * predicate passed to the constructor, or set again later through SetElementBelongsPredicate,
 * decides whether an element GUID belongs to this provider.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SolneDex.Revit.FramingDimensioning.Classes.Aux;
using SolneDex.Revit.FramingExtensions4D.Classes.Mark;
using SolneDex.Wpf.Extensions.EventsHandlers.WeakAction;
using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    public class RuleParameterProviderBase : IRuleParameterExtendedProvider, INotifyPropertyChanged, IElementBelongsToObject
    {
        #region IRuleParameterProvider Members

        public string GroupName { get; set; } = "Openings";

        /// <summary>
        /// Stays StudType.INVALID until a caller assigns a stud type.
        /// </summary>
        public StudType StudsType { get; set; } = StudType.INVALID;

        public RuleParameterProviderBase(WeakFunc<string, bool> elementBelongsPredicate)
        {
            // A null predicate is accepted here, and ElementBelongs then returns false.
            SetElementBelongsPredicate(elementBelongsPredicate);
        }
        
        #endregion

        
        #region Properties

        private string _displayName;

        /// <summary>
        /// Container for dynamic UI components binding
        /// </summary>
        public string TAG { get; set; }


        /// <summary>
        /// Name under which parameter rule will be stored and recognized
        /// </summary>
        public virtual string DisplayName
        {
            get => _displayName;
            set
            {
                _displayName = value;
                // Raised on every set, even when the value is unchanged.
                OnPropertyChanged();
            }
        }

        private bool _isVisible = true;
        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                _isVisible = value;
                OnPropertyChanged();
            }
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscriber yet, the null-conditional makes this a no-op.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Auxiliary
        public virtual bool ElementBelongs(string elementGuid)
        {
            // Returns false with no predicate; otherwise the result is the predicate's Execute
            // result for the GUID.
            return _elementBelongsPredicate != null && _elementBelongsPredicate.Execute(elementGuid);
        }
        #endregion

        #region IElementBelongsToObject Members

        private WeakFunc<string,bool> _elementBelongsPredicate;
        public void SetElementBelongsPredicate(WeakFunc<string, bool> elementBelongsPredicate)
        {
            _elementBelongsPredicate = elementBelongsPredicate;
        }

        #endregion

    }
}
