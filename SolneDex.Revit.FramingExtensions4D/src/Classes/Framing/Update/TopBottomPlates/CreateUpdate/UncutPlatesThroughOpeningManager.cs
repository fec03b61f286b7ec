/*
 * Declares an empty class in the top/bottom plate update namespace. It has no fields or methods
 * and only a parameterless constructor, so creating one does nothing.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.OpeningUpdate;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using SolneDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using SolneDex.Revit.FramingExtensions4D.Frame;
using SolneDex.Geometry.DataClasses;
using Autodesk.Revit.DB;
using SolneDex.Geometry;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.Classes.Curves;
using SolneDex.Revit.Extentions.BID.Floors;
using SolneDex.Revit.FramingExtensions4D.Classes.Cache;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Update.Cache;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.CreateUpdate
{
    /// <summary>
    /// Holds no state, so every instance is interchangeable.
    /// </summary>
    public class UncutPlatesThroughOpeningManager
    {
        public UncutPlatesThroughOpeningManager() { }
    }
}
