using System.Windows.Controls;

namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartAssemblies.View;

/// <summary>
/// Interaction logic for HideOldUiOptionsControl.xaml
/// </summary>
public partial class HideOldUiOptionsControl : UserControl
{
    /// <summary>
    /// Code-behind holds no logic; behaviour lives in the XAML layout and its bindings.
    /// </summary>
    public HideOldUiOptionsControl()
    {
        // Must run first so named XAML elements exist before any use.
        InitializeComponent();
    }
}
