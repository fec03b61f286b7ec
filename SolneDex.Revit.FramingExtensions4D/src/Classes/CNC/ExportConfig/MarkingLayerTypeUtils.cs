/*
 * Extension methods turn a MarkingLayerType into text for CNC export. One gives a caption looked
 * up by resource key with English default text. The other gives a one-character position code.
 */
namespace SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public static class MarkingLayerTypeUtils
    {
        public static string GetCaption(this MarkingLayerType offsetType) => offsetType switch
        {
            MarkingLayerType.VerticalNailers_Nr1 => Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionCncVerticalNailers_Nr1", "Vertical Nailers"),
            MarkingLayerType.HorizontalNailers_Nr2 => Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionCncHorizontalNailers_Nr2", "Horizontal Nailers"),
            _ => "--No Translation--",
        };

        /// <summary>
        /// Codes match the numeric suffix of the enum names, and "-" stands for any unlisted value.
        /// </summary>
        public static string GetPossition(this MarkingLayerType offsetType) => offsetType switch
        {
            MarkingLayerType.VerticalNailers_Nr1 => "1",
            MarkingLayerType.HorizontalNailers_Nr2 => "2",
            _ => "-",
        };
    }
}
