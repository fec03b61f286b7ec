/*
 * Marks whether a measurement belongs to sloped or to not-sloped framing.
 */
namespace SolneDex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    public enum MeasurementCategory
    {
        NotSloped,
        Sloped,
    }
}
