/*
 * Declares a WPF user control whose only code loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace SolneDex.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the XAML content; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
