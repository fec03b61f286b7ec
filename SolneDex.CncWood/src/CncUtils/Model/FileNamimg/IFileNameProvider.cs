using Autodesk.Revit.DB;

namespace SolneDex.CncUtils.Model.FileNamimg
{
    /// <summary>
    /// Gives the file name that an element is exported to.
    /// </summary>
    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }
}
