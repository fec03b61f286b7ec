using Autodesk.Revit.DB;

namespace SolneDex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Two nulls are equal and one null is not; otherwise start must match start and end match
        /// end, so a reversed line is a different line.
        /// </summary>
        public static bool AreLinesEqual(Line a, Line b)
        {
            if (a == null || b == null)
            {
                return a == null && b == null;
            }
            return a.GetEndPoint(0).IsAlmostEqualTo(b.GetEndPoint(0), GeometryTolerance.Length)
                && a.GetEndPoint(1).IsAlmostEqualTo(b.GetEndPoint(1), GeometryTolerance.Length);
        }
    }
}
