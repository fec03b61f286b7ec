using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem
{
    /// <summary>
    /// One piece of a CNC part's name, read from the element.
    /// </summary>
    public interface INamingItem
    {
        string GetValue(Element element);

        bool IsValueEmpty(Element element);
    }
}
