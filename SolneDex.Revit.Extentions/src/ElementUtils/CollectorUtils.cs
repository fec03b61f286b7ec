using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace SolneDex.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The element types of the category in the document.
        /// </summary>
        public static List<Element> GetElementTypesOfCategory(Document doc, BuiltInCategory category)
        {
            return new FilteredElementCollector(doc).OfCategory(category).WhereElementIsElementType().ToList();
        }

        /// <summary>
        /// The elements of the class in the document.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToList();
        }
    }
}
