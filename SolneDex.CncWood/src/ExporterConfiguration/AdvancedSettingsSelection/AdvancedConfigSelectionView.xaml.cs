/*
 * Code-behind for another WPF user control whose layout is defined in XAML.
 */
using System.Windows.Controls;

namespace SolneDex.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

public partial class AdvancedConfigSelectionView : UserControl
{
    public AdvancedConfigSelectionView()
    {
        // Builds the control's content from the XAML, so it must run first.
        InitializeComponent();
    }
}
