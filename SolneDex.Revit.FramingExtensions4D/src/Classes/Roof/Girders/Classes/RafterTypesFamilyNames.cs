/*
 * Groups one settable string per framing member kind in a plain mutable object. No defaults are
 * set, so each property stays null until a caller assigns it.
 */
namespace SolneDex.Revit.FramingExtensions4D.Classes.Roof.Girders.Classes
{
    public class RafterTypesFamilyNames
    {
        /// <summary>
        /// Each property is independent, and nothing checks that the values are distinct or
        /// non-empty.
        /// </summary>
        public string FAMILY_COMMON_BEAM { get; set; }
        public string FAMILY_ROOF_BEAM { get; set; }
        public string FAMILY_COMMON_RAFTER { get; set; }
        public string FAMILY_HIP_BEAM { get; set; }
        public string FAMILY_VALLEY_BEAM { get; set; }
        public string FAMILY_RIDGE_BEAM { get; set; }
        public string FAMILY_GIRDER_BEAM { get; set; }
        public string FAMILY_COLLAR_BEAM { get; set; }
        public string FAMILY_COLLAR_DOUBLE_BEAM { get; set; }
        public string FAMILY_BATTEN_BEAM { get; set; }
        public string FAMILY_FRAMING_SORT_TAG { get; set; }
        public string FAMILY_SLEEPER { get; set; }
        public string FAMILY_TRIMMER { get; set; }
        /// <summary>
        /// The dormer entries are split into one front form and two side forms, mono and double.
        /// </summary>
        public string FAMILY_DORMER_FRAME_FRONT_DOUBLE { get; set; }
        public string FAMILY_DORMER_FRAME_SIDE_MONO { get; set; }
        public string FAMILY_DORMER_FRAME_SIDE_DOUBLE { get; set; }
    }
}
