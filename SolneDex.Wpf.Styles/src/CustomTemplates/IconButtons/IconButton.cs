using System.Windows.Controls;

namespace SolneDex.Wpf.Styles.CustomTemplates.IconButtons
{
    /// <summary>
    /// The button that views place beside a selection to configure it.
    /// </summary>
    public class IconButton : Button
    {
    }
}
