/*
 * Uses a height pair and a width pair of bounding planes to extend curves and to pull crop planes
 * back inside. A curve is extended by the pair whose normal is parallel to it, and crop bounds are
 * replaced in place.
 */
using SolneDex.Geometry;
using Autodesk.Revit.DB;

namespace SolneDex.WorkshopDrawings.Model;

public class HeightAndWidthBoundingPlanes
{
    public TwoBoundingPlanes Height;
    public TwoBoundingPlanes Width;

    public HeightAndWidthBoundingPlanes(TwoBoundingPlanes height, TwoBoundingPlanes width)
    {
        this.Height = height;
        this.Width = width;
    }

    /// <summary>
    /// The Height pair is checked first. The curve comes back unchanged when it is parallel to
    /// neither normal or when any step throws, because the empty catch swallows every exception.
    /// </summary>
    public Curve LengthenCurveEndPointToBound(Curve curve, int endPoint)
    {
        try
        {
            XYZ vector = VectorUtils.GetVectorOfCurve(curve);
            if (VectorUtils.IsVectorsEqualAnySide(vector, Height.Plane1.Normal))
                return Height.LengthenCurveEndPointToBound(curve, endPoint);
            if (VectorUtils.IsVectorsEqualAnySide(vector, Width.Plane1.Normal))
                return Width.LengthenCurveEndPointToBound(curve, endPoint);
        }
        catch { }
        return curve;
    }

    public void Crop(FourBoundingPlanes bounds)
    {
        if (bounds != null)
        {
            // Left and right are limited by Width, and bottom and top by Height.
            bounds.Left = TakeCropBoundIfPlaneNotInsideCrop(Width, bounds.Left);
            bounds.Right = TakeCropBoundIfPlaneNotInsideCrop(Width, bounds.Right);
            bounds.Bottom = TakeCropBoundIfPlaneNotInsideCrop(Height, bounds.Bottom);
            bounds.Top = TakeCropBoundIfPlaneNotInsideCrop(Height, bounds.Top);
        }
    }

    /// <summary>
    /// A plane whose origin lies between the pair's bounds is returned as is; otherwise a new plane
    /// is built on the nearer bound.
    /// </summary>
    private Plane TakeCropBoundIfPlaneNotInsideCrop(TwoBoundingPlanes cropPlanes, Plane plane)
    {
        if (!cropPlanes.IsPointBetweenBounds(plane?.Origin, true))
        {
            //Takes the closes crop bound as origin
            XYZ origin = cropPlanes.ProjectOnCloserPlane(plane.Origin);
            //Takes the same normal as the original plane.
            return Plane.CreateByNormalAndOrigin(plane.Normal, origin);
        }
        return plane;
    }
}
