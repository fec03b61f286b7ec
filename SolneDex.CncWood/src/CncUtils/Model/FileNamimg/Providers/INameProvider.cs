namespace SolneDex.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives the name of an item; the caller hands in the naming scheme.
    /// </summary>
    public interface INameProvider<T>
    {
        string GetName(T item);
    }
}
