/*
 * WPF user control code-behind; its layout comes entirely from the paired XAML.
 */
using System.Windows.Controls;

namespace SolneDex.CncWood.ExporterConfiguration.CutsNaming
{
    public partial class CutsNamingView : UserControl
    {
        public CutsNamingView()
        {
            InitializeComponent();
        }
    }
}
