/*
 * Exposes tab adding and removing as relay commands: the base receives the add and remove actions,
 * while each command's can-execute state comes from a caller-supplied weak predicate.
 */
using System.Windows;
using System.Windows.Controls;
using SolneDex.Wpf.Extensions.EventsHandlers.WeakAction;
using SolneDex.Wpf.Extensions.Base;

namespace SolneDex.CommonControls.UI.TreeConfiguration.Classes
{
    public class TreeViewTabProviderWithAddRemoveCommands
        : TreeViewTabProviderWithAddRemove
    {
        /// <summary>
        /// Evaluated on every can-execute query of the add command; _canRemoveTab plays the same
        /// role for removal.
        /// </summary>
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public TreeViewTabProviderWithAddRemoveCommands(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab
        )
            : base(addTabAction, removeTabAction)
        {
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
            // Each command passes its parameter straight to RemoveTab or AddTab, while the
            // can-execute lambdas ignore the parameter and depend only on the stored predicate.
            _removeTabCommand =
                new RelayCommand((param) => RemoveTab(param), (param) => _canRemoveTab.Execute());
            _addTabCommand = new RelayCommand((param) => AddTab(param), (param) => _canAddTab.Execute());
        }
    }
}
