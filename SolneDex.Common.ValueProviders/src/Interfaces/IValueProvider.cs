namespace SolneDex.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Defines a contract for providing a value of type <typeparamref name="TValue"/> for an item of type <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">The type of the item for which the value is provided.</typeparam>
    /// <typeparam name="TValue">The type of the value being provided.</typeparam>
    public interface IValueProvider<T, TValue>
    {
        /// <summary>
        /// Provides a value of type <typeparamref name="TValue"/> for the given item.
        /// </summary>
        /// <param name="item">The item for which the value is provided.</param>
        /// <returns>The value of type <typeparamref name="TValue"/>.</returns>
        TValue Provide(T item);
    }

    /// <summary>
    /// Defines a contract for providing a value of type <typeparamref name="TValue"/> based on two items: 
    /// one of type <typeparamref name="T"/> and another of type <typeparamref name="Y"/>.
    /// </summary>
    /// <typeparam name="T">The type of the first item.</typeparam>
    /// <typeparam name="Y">The type of the second item.</typeparam>
    /// <typeparam name="TValue">The type of the value being provided.</typeparam>
    public interface IValueProvider<T, Y, TValue>
    {
        /// <summary>
        /// Provides a value of type <typeparamref name="TValue"/> based on the combination of two items: 
        /// a first item of type <typeparamref name="T"/> and a second item of type <typeparamref name="Y"/>.
        /// </summary>
        /// <param name="tItem">The first item of type <typeparamref name="T"/>.</param>
        /// <param name="yItem">The second item of type <typeparamref name="Y"/>.</param>
        /// <returns>The value of type <typeparamref name="TValue"/> determined by the two items.</returns>
        TValue Provide(T tItem, Y yItem);
    }

    /// <summary>
    /// Defines a contract for setting the value of type <typeparamref name="TValue"/> for an item of type <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">The type of the item for which the value will be set.</typeparam>
    /// <typeparam name="TValue">The type of the value being set.</typeparam>
    public interface IValueSetter<T, TValue>
    {
        /// <summary>
        /// Sets the value of type <typeparamref name="TValue"/> for the given item.
        /// </summary>
        /// <param name="item">The item for which the value is to be set.</param>
        /// <param name="value">The value of type <typeparamref name="TValue"/> to set.</param>
        /// <returns>True if the value was successfully set; otherwise, false.</returns>
        bool SetValue(T item, TValue value);
    }
}
