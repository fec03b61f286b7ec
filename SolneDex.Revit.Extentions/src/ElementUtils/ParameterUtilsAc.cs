using Autodesk.Revit.DB;

namespace SolneDex.ElementUtils
{
    public static class ParameterUtilsAc
    {
        /// <summary>
        /// The element's parameter of that name, else the one on its type, else null.
        /// </summary>
        public static Parameter GetParameter_InstanceOrType(Element element, string name)
        {
            return element.LookupParameter(name) ?? element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
        }

        /// <summary>
        /// The parameter's value as text; the default when there is no parameter or no value.
        /// </summary>
        public static string GetParameterValueAsStringNotNullable(Parameter parameter, string defaultValue)
        {
            if (parameter == null || !parameter.HasValue)
            {
                return defaultValue;
            }
            string value = parameter.StorageType == StorageType.String ? parameter.AsString() : parameter.AsValueString();
            return value ?? defaultValue;
        }
    }
}
