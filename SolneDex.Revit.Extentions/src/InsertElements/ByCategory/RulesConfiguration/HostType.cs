namespace SolneDex.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration
{
    /// <summary>
    /// The kinds of host element that frames are made in.
    /// </summary>
    public enum HostType
    {
        T_Slab,
        T_Wall,
        T_Roof,
    }
}
