/*
 * Maps a MembraneNailingOffsetType to a one-character position code: "1" or "2" to match the enum
 * name suffix, and "-" for any unlisted value.
 */
#nullable enable

namespace SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public static class MembraneNailingOffsetTypeUtils
    {
        public static string GetPossition(this MembraneNailingOffsetType offsetType) => offsetType switch
        {
            MembraneNailingOffsetType.FromTopEdge_Nr1 => "1",
            MembraneNailingOffsetType.VerticalEdge_Nr2 => "2",
            _ => "-",
        };
    }
}
