/*
 * WPF user control whose constructor loads the layout declared in its XAML markup.
 */
using System.Windows.Controls;

namespace SolneDex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public partial class MarkingConfigTab : UserControl
    {
        public MarkingConfigTab()
        {
            InitializeComponent();
        }
    }
}
