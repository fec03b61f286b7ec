/*
 * Turns one argument of type TArg into a result of type TResult.
 */
namespace SolneDex.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<TResult, TArg>
    {
        TResult Create(TArg arg);
    }
}
