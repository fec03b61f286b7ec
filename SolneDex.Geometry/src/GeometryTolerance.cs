namespace SolneDex.Geometry
{
    /// <summary>
    /// The one length tolerance that the geometry of this part compares points and vectors with.
    /// </summary>
    internal static class GeometryTolerance
    {
        internal const double Length = 1e-6;
    }
}
