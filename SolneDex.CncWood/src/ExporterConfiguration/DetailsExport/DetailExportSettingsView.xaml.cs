/*
 * WPF user control code-behind whose only work is loading its XAML markup.
 */
using System.Windows.Controls;

namespace SolneDex.CncWood.ExporterConfiguration.DetailsExport
{
    public partial class DetailExportSettingsView : UserControl
    {
        public DetailExportSettingsView()
        {
            InitializeComponent();
        }
    }
}
