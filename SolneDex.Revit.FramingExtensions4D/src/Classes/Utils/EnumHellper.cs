using System;
using System.ComponentModel;
using System.Reflection;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumHellper
    {
        /// <summary>
        /// The text of the value's Description attribute, else its name.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            string name = value.ToString();
            return value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
        }
    }
}
