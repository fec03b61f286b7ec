/*
 * Loads several component assemblies into the process by constructing one instance of a type from
 * each and discarding it.
 */
using SolneDex.Wpf.Extensions;
using SolneDex.Wpf.Styles;
using Microsoft.Xaml.Behaviors.Media;

namespace SolneDex.Wpf.Preload;

public static class Preloader
{
	public static void Load()
	{
		// Fully qualified because both imported namespaces declare a WpfStylesPreload type.
		_ = new SolneDex.Wpf.Extensions.WpfStylesPreload();
		_ = new SolneDex.Wpf.Styles.WpfStylesPreload();
		_ = new SolneDex.Wpf.Controls.Preload();
		_ = new SolneDex.Wpf.Common.Preload();

		_ = new Ac.WpfControls.IntegerUpDown();
		_ = new SolneDex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
		_ = new SolneDex.HelpWindow.ToolTipModlessWindow.HelpItem();

		_ = new PlaySoundAction();
	}
}
