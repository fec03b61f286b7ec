using System.Collections.Generic;
using Autodesk.Revit.DB;
using SolneDex.Geometry;

namespace SolneDex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when parallel, in the same or the opposite sense.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ x, XYZ y)
        {
            return VectorUtils.IsVectorsEqualAnySide(x, y);
        }

        /// <summary>
        /// Equality is within a tolerance, so no finer hash keeps every two equal vectors together:
        /// all share one.
        /// </summary>
        public int GetHashCode(XYZ obj)
        {
            return 0;
        }
    }
}
