/*
 * Holds a Revit dimension and an independent tag together as one mutable pair.
 */
using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag(Dimension dimension, IndependentTag tag)
{
    public Dimension Dimension { get; set; } = dimension;
    /// <summary>
    /// Nullable, so the tag can be cleared while the dimension remains.
    /// </summary>
    public IndependentTag? Tag { get; set; } = tag;
}
