/*
 * Code-behind for a WPF user control whose layout is defined in XAML.
 */
using System.Windows.Controls;

namespace SolneDex.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

public partial class AdvancedConfigSelectionMainView : UserControl
{
    public AdvancedConfigSelectionMainView()
    {
        // Without this call, the control's children defined in XAML are never created.
        InitializeComponent();
    }
}
