/*
 * Code-behind for a WPF user control; InitializeComponent builds its content from the companion
 * XAML.
 */
using System.Windows.Controls;

namespace SolneDex.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    public partial class MainLayoutGrid : UserControl
    {
        public MainLayoutGrid()
        {
            InitializeComponent();
        }
    }
}
