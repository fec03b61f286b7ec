namespace SolneDex.BimCore.Enums
{
    /// <summary>
    /// Where a parameter's value comes from: read from the model, or calculated.
    /// </summary>
    public enum ParameterSource
    {
        Model,
        Calculated,
    }
}
