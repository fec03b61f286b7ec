using Autodesk.Revit.DB;

namespace SolneDex.ElementExtentions
{
    /// <summary>
    /// Holds the document a job works on.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(Document doc)
        {
            Doc = doc;
        }

        public Document Doc { get; set; }
    }
}
