/*
 * Holds one dimension measurement's line, Revit references, direction and category, and lets the
 * line be shifted to a new point.
 */
using System.Collections.Generic;
using SolneDex.Geometry.Extensions;
using SolneDex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    public virtual Line MeasureLine { get; set; }
    public virtual ReferenceArray References { get; set; }
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
    public virtual XYZ Direction { get; set; }
    public MeasurementCategory MeasurementCategoryType { get; set; }
    public string Tag { get; set; }

    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    public bool FlipDimension { get; set; }
    
    public MeasurementBase()
    {
        Initialize();
    }

    private void Initialize()
    {
        // Starts the reference collections empty and the direction at zero, so callers can add to
        // them without null checks; MeasureLine stays unset.
        References = new ReferenceArray();
        DuplicateReferences = new Dictionary<string, Reference>();
        Direction = XYZ.Zero;
    }

    public virtual void MoveTo(XYZ point)
    {
        // Stores the line returned by the geometry MoveTo extension in place of the old one.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    public bool IsSlopedStrFraming()
    {
        // Decided only by the category, not by whether the sloped-direction vectors are set.
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
