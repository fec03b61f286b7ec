/*
 * Adds start, mid and end points to a join item, and lets callers list them or ask whether a given
 * point matches any of them.
 */
#nullable enable

using System.Collections.Generic;
using Autodesk.Revit.DB;
using SolneDex.Geometry;
using SolneDex.CollectionExtensions;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }
        /// <summary>
        /// Builds a new list on each call, ordered start, mid, end.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints()
        {
            return new List<XYZ>() { StartPoint, MidPoint, EndPoint };
        }
        public bool ContainsPoint(XYZ point)
        {
            // Checks start, then mid, then end, and stops at the first match.
            return PointUtils.IsTwoPointsEqual(StartPoint, point) || PointUtils.IsTwoPointsEqual(MidPoint, point) || PointUtils.IsTwoPointsEqual(EndPoint, point);
        }

    }
}
