using System;
using Autodesk.Revit.DB;

namespace SolneDex.Geometry
{
    /// <summary>
    /// Two parallel planes that bound a region between them.
    /// </summary>
    public class TwoBoundingPlanes
    {
        public TwoBoundingPlanes(Plane plane1, Plane plane2)
        {
            Plane1 = plane1;
            Plane2 = plane2;
        }

        public Plane Plane1 { get; }
        public Plane Plane2 { get; }

        /// <summary>
        /// Moves the curve's end 0 or 1 along the line onto the bounding plane on that end's side;
        /// the other end stays.
        /// </summary>
        public Curve LengthenCurveEndPointToBound(Curve curve, int endPoint)
        {
            XYZ fixedEnd = curve.GetEndPoint(1 - endPoint);
            XYZ towardEnd = (curve.GetEndPoint(endPoint) - fixedEnd).Normalize();
            double distance = Math.Max(DistanceAlong(fixedEnd, towardEnd, Plane1), DistanceAlong(fixedEnd, towardEnd, Plane2));
            XYZ movedEnd = fixedEnd + towardEnd * distance;
            return endPoint == 0 ? Line.CreateBound(movedEnd, fixedEnd) : Line.CreateBound(fixedEnd, movedEnd);
        }

        /// <summary>
        /// Whether the point lies between the planes; a point on a plane counts as inside only when
        /// onBoundIsInside is true, and a null point counts as inside.
        /// </summary>
        public bool IsPointBetweenBounds(XYZ point, bool onBoundIsInside)
        {
            if (point == null)
            {
                return true;
            }
            double offset1 = Offset(point, Plane1);
            double offset2 = Offset(point, Plane2);
            if (Math.Abs(offset1) <= GeometryTolerance.Length || Math.Abs(offset2) <= GeometryTolerance.Length)
            {
                return onBoundIsInside;
            }
            return offset1 * offset2 < 0;
        }

        /// <summary>
        /// The point projected onto the nearer of the two planes.
        /// </summary>
        public XYZ ProjectOnCloserPlane(XYZ point)
        {
            double offset1 = Offset(point, Plane1);
            double offset2 = Offset(point, Plane2);
            return point - Plane1.Normal * (Math.Abs(offset1) <= Math.Abs(offset2) ? offset1 : offset2);
        }

        // Signed distance from the plane to the point, measured along Plane1's normal for both planes.
        private double Offset(XYZ point, Plane plane) => Plane1.Normal.DotProduct(point - plane.Origin);

        // How far from the point, along the unit direction, the plane lies.
        private static double DistanceAlong(XYZ point, XYZ direction, Plane plane) =>
            plane.Normal.DotProduct(plane.Origin - point) / plane.Normal.DotProduct(direction);
    }
}
