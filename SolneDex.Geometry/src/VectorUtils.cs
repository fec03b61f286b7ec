using Autodesk.Revit.DB;

namespace SolneDex.Geometry
{
    public static class VectorUtils
    {
        /// <summary>
        /// The unit vector from the curve's start to its end.
        /// </summary>
        public static XYZ GetVectorOfCurve(Curve curve)
        {
            return (curve.GetEndPoint(1) - curve.GetEndPoint(0)).Normalize();
        }

        /// <summary>
        /// True when the vectors point the same way or opposite ways.
        /// </summary>
        public static bool IsVectorsEqualAnySide(XYZ a, XYZ b)
        {
            XYZ first = a.Normalize();
            XYZ second = b.Normalize();
            return first.IsAlmostEqualTo(second, GeometryTolerance.Length)
                || first.IsAlmostEqualTo(-second, GeometryTolerance.Length);
        }
    }
}
