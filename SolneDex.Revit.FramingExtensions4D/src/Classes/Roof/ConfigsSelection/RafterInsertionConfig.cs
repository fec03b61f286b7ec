/*
 * Holds one rafter insertion setting as a plain mutable record, pairing an index with a
 * configuration and a mark configuration.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Roof.HipValley;
using SolneDex.Revit.FramingExtensions4D.Classes.Roof.HipValley.Mark;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Roof.ConfigsSelection
{
    public class RafterInsertionConfig
    {
        /// <summary>
        /// No range check is made, so any int, including a negative one, is accepted.
        /// </summary>
        public int Index { get; set; }
        public HipValleyConfigVm Config { get; set; }
        public HipValleyMarkConfiguration MarkConfig { get; set; }
    }
}
