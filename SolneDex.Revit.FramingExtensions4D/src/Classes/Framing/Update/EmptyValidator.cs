/*
 * Opening-curve validator that accepts every curve without examining it.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Helpers;
using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        /// <summary>
        /// Returns true for any argument, null included, since the curve is never read.
        /// </summary>
        public bool IsCurveValidForFrame(Curve c) => true;
    }
}
