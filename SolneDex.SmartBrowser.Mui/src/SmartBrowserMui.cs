/*
 * Forwards string lookups keyed by this assembly, and text setting for a control tree, to
 * Ac.Mui.Localization.
 */
using System.Runtime.CompilerServices;

namespace SolneDex.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    /// <summary>
    /// Blocking inlining keeps GetExecutingAssembly running inside this method, so lookups use this
    /// assembly rather than a caller's.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
        return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }

    public static void SetControlsText(System.Windows.Forms.Control container)
    {
        Ac.Mui.Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack
{
}
