using Autodesk.Revit.DB;

namespace SolneDex.Geometry
{
    /// <summary>
    /// The left, right, bottom and top bounds of a region.
    /// </summary>
    public class FourBoundingPlanes
    {
        public Plane Left { get; set; }
        public Plane Right { get; set; }
        public Plane Bottom { get; set; }
        public Plane Top { get; set; }
    }
}
