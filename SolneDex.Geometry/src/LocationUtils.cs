using Autodesk.Revit.DB;

namespace SolneDex.Geometry
{
    public static class LocationUtils
    {
        /// <summary>
        /// A new line equal to the element's location line; null when it has none.
        /// </summary>
        public static Line GetLocationCurveLineAsCopy(Element element)
        {
            if ((element?.Location as LocationCurve)?.Curve is Line line)
            {
                return Line.CreateBound(line.GetEndPoint(0), line.GetEndPoint(1));
            }
            return null;
        }
    }
}
