/*
 * Holds a single read-only value of type T for whoever receives the argument.
 */
namespace SolneDex.Common.Utils
{
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
