using SolneDex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SolneDex.Revit.FramingDimensioning.Classes.Aux
{
    /// <summary>
    /// Answers, through a predicate that can be swapped, whether an element belongs to this object.
    /// </summary>
    public interface IElementBelongsToObject
    {
        bool ElementBelongs(string elementGuid);

        void SetElementBelongsPredicate(WeakFunc<string, bool> elementBelongsPredicate);
    }
}
