/*
 * Creates and discards one instance each of several types, which makes the runtime load their
 * assemblies and run any static constructors before Load returns.
 */
using SolneDex.Wpf.Controls;
using SolneDex.Wpf.Extensions;
using SolneDex.Wpf.Styles;
using SolneDex.HelpWindow;
using SolneDex.TreeListViewControl;
using Xceed.Wpf.Toolkit;
using Microsoft.Xaml.Behaviors.Media;

namespace SolneDex.Wpf.Hack
{
    public static class PreloadHack
    {
        public static void Load()
        {
            // Namespace prefixes tell apart the two types named WpfStylesHack.
            _ = new Extensions.WpfStylesHack();
            _ = new Styles.WpfStylesHack();
            _ = new SolneDex.Wpf.Controls.Hack();
            _ = new SolneDex.Wpf.Common.Hack();

            _ = new IntegerUpDown();

            _ = new TreeListViewCustom.TextChangedBehavior();

            _ = new ToolTipModlessWindow.HelpItem();

            _ = new PlaySoundAction();
        }
    }
}
