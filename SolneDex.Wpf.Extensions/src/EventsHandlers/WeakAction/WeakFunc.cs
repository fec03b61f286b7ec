using System;
using System.Reflection;

namespace SolneDex.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function held through a weak reference to its target, so holding it does not keep the
    /// target alive; once the target is gone, Execute gives the default result.
    /// </summary>
    public class WeakFunc<T, TResult>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        public WeakFunc(Func<T, TResult> func)
        {
            _method = func.Method;
            _target = func.Target == null ? null : new WeakReference(func.Target);
        }

        public TResult Execute(T arg)
        {
            object target = _target?.Target;
            if (_target != null && target == null)
            {
                return default;
            }
            return (TResult)_method.Invoke(target, new object[] { arg });
        }
    }
}
