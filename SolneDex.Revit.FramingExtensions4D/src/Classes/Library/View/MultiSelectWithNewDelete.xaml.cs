/*
 * Code-behind for a WPF user control whose content comes from its paired XAML.
 */
using System.Windows.Controls;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Builds the tree defined in XAML, so named elements can only be used after this call.
            InitializeComponent();
        }
    }
}
