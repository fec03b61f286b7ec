/*
 * Gathers the theme resources in one place, with a shared common set and a lookup from each theme
 * type to its own resources.
 */
using System.Collections.Generic;

namespace SolneDex.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources
    {
        get;
        set;
    }

    public Dictionary<ThemeType, IThemeResources> ThemesResources
    {
        get;
        set;
    } = [];

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Dictionary.Add throws if a key is already present, so each theme type can be added only
        // once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
