/*
 * Code-behind for a WPF user control whose elements are all declared in XAML.
 */
using System.Windows.Controls;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Loads and wires the markup, so any later constructor code that touches named
            // elements must follow it.
            InitializeComponent();
        }
    }
}
