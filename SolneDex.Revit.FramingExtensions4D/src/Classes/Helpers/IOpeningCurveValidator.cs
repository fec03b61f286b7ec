using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Helpers
{
    /// <summary>
    /// Decides whether an opening curve is kept for framing.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
