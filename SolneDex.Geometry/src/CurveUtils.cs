using Autodesk.Revit.DB;

namespace SolneDex.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// The curve's end point 0 (start) or 1 (end).
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
