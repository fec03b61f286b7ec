using SolneDex.Revit.FramingExtensions4D.Classes.Utils;

namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.Resources
{
    /// <summary>
    /// Captions of the smart details, looked up in this assembly's string resources.
    /// </summary>
    public static class SmartDetailsLocalizationUtils
    {
        public static string GetString(string key, string defaultValue)
        {
            return FramingLocalizationUtils.GetString(key, defaultValue);
        }
    }
}
