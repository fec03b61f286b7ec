using System.Linq;
using Autodesk.Revit.DB;
using SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;

namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public static class SmartDetailSupportedCategories
    {
        private static readonly BuiltInCategory[] DetailsCategories =
        {
            BuiltInCategory.OST_Walls,
            BuiltInCategory.OST_Floors,
            BuiltInCategory.OST_Roofs,
            BuiltInCategory.OST_StructuralFraming,
        };

        /// <summary>
        /// Whether smart details of that configuration type can be placed on the element's category;
        /// an element with no category is not supported.
        /// </summary>
        public static bool IsCategorySupported(Element element, SmartDetailsConfigurationType configType)
        {
            return configType == SmartDetailsConfigurationType.Details
                && element.Category != null
                && DetailsCategories.Contains(element.Category.BuiltInCategory);
        }
    }
}
