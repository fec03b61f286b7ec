using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// The multilingual text that every caption goes through: an ml code is looked up in the string
    /// resources embedded in an assembly, for a culture; with no translation the default value is
    /// given, and the ml code itself when there is no default.
    /// </summary>
    public static class Localization
    {
        private const string ResourcesExtension = ".resources";

        // One set of resource managers per assembly and case rule, so each keeps the resources it
        // has read instead of reading them again on every lookup.
        private static readonly ConcurrentDictionary<(Assembly, bool), ResourceManager[]> ResourceManagers =
            new ConcurrentDictionary<(Assembly, bool), ResourceManager[]>();

        /// <summary>Looks up in the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, null, null, false, false);
        }

        /// <summary>Looks up in the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue, null, false, false);
        }

        /// <summary>
        /// Looks up in the given assembly, for the named culture or else the current UI culture;
        /// ignoreCase matches the ml code whatever its case, toUpper gives the text upper-cased.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, string cultureName, bool ignoreCase, bool toUpper)
        {
            CultureInfo culture = cultureName == null ? CultureInfo.CurrentUICulture : CultureInfo.GetCultureInfo(cultureName);
            string text = Translate(assembly, mlCode, culture, ignoreCase) ?? defaultValue ?? mlCode;
            return toUpper ? text?.ToUpper() : text;
        }

        /// <summary>
        /// Sets the text of the container and of every control in it, keyed by the control's Name in
        /// the container's assembly; a control with no translation keeps its text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container.GetType().Assembly, container);
        }

        private static void SetControlsText(Assembly assembly, Control control)
        {
            control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
            foreach (Control child in control.Controls)
            {
                SetControlsText(assembly, child);
            }
        }

        private static string Translate(Assembly assembly, string mlCode, CultureInfo culture, bool ignoreCase)
        {
            if (string.IsNullOrEmpty(mlCode))
            {
                return null;
            }
            ResourceManager[] managers = ResourceManagers.GetOrAdd((assembly, ignoreCase), key => key.Item1.GetManifestResourceNames()
                .Where(name => name.EndsWith(ResourcesExtension))
                .Select(name => new ResourceManager(name.Substring(0, name.Length - ResourcesExtension.Length), key.Item1) { IgnoreCase = key.Item2 })
                .ToArray());
            foreach (ResourceManager resources in managers)
            {
                string text = resources.GetString(mlCode, culture);
                if (text != null)
                {
                    return text;
                }
            }
            return null;
        }
    }
}
