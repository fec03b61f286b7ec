using Autodesk.Revit.DB;

namespace SolneDex.ElementExtentions.StorageClasses.CNC
{
    public static class ProjectNumberExtensions
    {
        /// <summary>
        /// The project number in the project information of the element's document.
        /// </summary>
        public static string GetProjectNumber(this Element element)
        {
            return element.Document.ProjectInformation?.Number;
        }

        /// <summary>
        /// The project number, or the element's id when the number is blank.
        /// </summary>
        public static string GetProjectNumberOrId(this Element element)
        {
            string number = element.GetProjectNumber();
            return string.IsNullOrWhiteSpace(number) ? element.Id.ToString() : number;
        }
    }
}
