namespace SolneDex.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The kind of a stud; INVALID until one is assigned.
    /// </summary>
    public enum StudType
    {
        INVALID,
    }
}
