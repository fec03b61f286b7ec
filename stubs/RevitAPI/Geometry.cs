// Plain stand-in for the Revit API's geometry (Revit is the host program and is not rebuilt here):
// only the members that the in-build files call, doing real vector math.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);

        public double DotProduct(XYZ source) => X * source.X + Y * source.Y + Z * source.Z;

        public double GetLength() => Math.Sqrt(DotProduct(this));

        /// <summary>The unit vector of the same direction; a zero vector stays zero.</summary>
        public XYZ Normalize()
        {
            double length = GetLength();
            return length == 0 ? this : this * (1 / length);
        }

        public bool IsAlmostEqualTo(XYZ source, double tolerance) => (this - source).GetLength() <= tolerance;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public abstract class Curve
    {
        private readonly XYZ _end0;
        private readonly XYZ _end1;

        protected Curve(XYZ end0, XYZ end1)
        {
            _end0 = end0;
            _end1 = end1;
        }

        public XYZ GetEndPoint(int index) => index switch
        {
            0 => _end0,
            1 => _end1,
            _ => throw new ArgumentOutOfRangeException(nameof(index)),
        };
    }

    public class Line : Curve
    {
        private Line(XYZ end0, XYZ end1) : base(end0, end1)
        {
        }

        /// <summary>The unit vector from the start to the end.</summary>
        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();

        /// <summary>Throws, as Revit does, when the two points are too close to make a line.</summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            if ((endpoint2 - endpoint1).GetLength() < 1e-9)
            {
                throw new ArgumentException("The points are too close to make a line.");
            }
            return new Line(endpoint1, endpoint2);
        }
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal;
            Origin = origin;
        }

        public XYZ Normal { get; }
        public XYZ Origin { get; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal.Normalize(), origin);
    }
}
