using System.Reflection;
using Ac.Mui;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Captions of this assembly, looked up in its own string resources.
    /// </summary>
    public static class FramingLocalizationUtils
    {
        /// <summary>With no translation, the key itself.</summary>
        public static string GetString(string key)
        {
            return GetString(key, null);
        }

        public static string GetString(string key, string defaultValue)
        {
            return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, key, defaultValue, null, false, false);
        }
    }
}
