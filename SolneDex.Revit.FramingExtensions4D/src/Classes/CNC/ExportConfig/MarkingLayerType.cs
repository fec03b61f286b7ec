namespace SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The nailer layer that CNC marking is made on.
    /// </summary>
    public enum MarkingLayerType
    {
        VerticalNailers_Nr1,
        HorizontalNailers_Nr2,
    }
}
