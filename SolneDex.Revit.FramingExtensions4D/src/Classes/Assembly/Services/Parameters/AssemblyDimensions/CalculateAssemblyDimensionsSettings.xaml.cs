/*
 * A WPF user control whose content is defined entirely in its XAML markup, with no behaviour of
 * its own in code.
 */
using System.Windows.Controls;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Assembly.Services.Parameters.AssemblyDimensions
{
    /// <summary>
    /// Interaction logic for CalculateAssemblyDimensionsSettings.xaml
    /// </summary>
    public partial class CalculateAssemblyDimensionsSettings : UserControl
    {
        public CalculateAssemblyDimensionsSettings()
        {
            // Loads and connects the elements declared in the XAML; without this call the control
            // would show no content.
            InitializeComponent();
        }
    }
}
