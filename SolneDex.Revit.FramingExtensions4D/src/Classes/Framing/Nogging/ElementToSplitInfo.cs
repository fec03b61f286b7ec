/*
 * Extends the base record of a segment's line, identifier, beam instance and stud type with a gap
 * value and an optional join item that stands for the beam.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses;
using Autodesk.Revit.DB;
using SolneDex.Revit.FramingExtensions4D.Classes.Mark;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {
        /// <summary>
        ///     if this beam is customItemRepresntingBeam 
        /// </summary>
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }

        public double Gap { get; set; }

        /// <summary>
        /// When omitted, the stud type becomes StudType.INVALID and CustomItemRepresentingBeam
        /// stays null; the first four arguments go to the base constructor.
        /// </summary>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam
            , double gap, StudType typeOStud = StudType.INVALID, ItemInJoinVm item = null) 
            : base(segmentLine, segmentUid, segmentBeam, typeOStud)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        }
    }
}
