using Ac.Mui;

namespace SolneDex.Revit.Extentions.Utilities
{
    /// <summary>
    /// Captions of this assembly, looked up in its own string resources.
    /// </summary>
    public static class TranslationUtilities
    {
        public static string GetText(string key, string defaultValue)
        {
            return Localization.GetString(typeof(TranslationUtilities).Assembly, key, defaultValue, null, false, false);
        }
    }
}
