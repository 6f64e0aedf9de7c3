using System;
using System.Collections.Generic;

namespace Sellaza.Core.Optional
{
    /// <summary>
    /// The project's own extension methods around <see cref="Option{T}"/>.
    /// </summary>
    public static class OptionExtensions
    {
        /// <summary>
        /// Returns the value made by <paramref name="some"/> when the condition holds, else none.
        /// </summary>
        public static Option<T> ThenSome<T>(this bool condition, Func<T> some) =>
            condition ? some().Some() : Option.None<T>();

        /// <summary>
        /// Maps the value, returning none when the mapping throws.
        /// </summary>
        public static Option<TResult> MapNoExcept<T, TResult>(this Option<T> option, Func<T, TResult> mapping) =>
            option.FlatMap(v =>
            {
                try
                {
                    return mapping(v).Some();
                }
                catch (Exception)
                {
                    return Option.None<TResult>();
                }
            });

        /// <summary>
        /// Returns the first item that matches the predicate, or none.
        /// </summary>
        public static Option<T> FirstOption<T>(this IEnumerable<T> items, Func<T, bool> predicate)
        {
            foreach (var item in items)
                if (predicate(item))
                    return item.Some();
            return Option.None<T>();
        }

        /// <summary>
        /// Returns the index of the first item that matches the predicate, or none.
        /// </summary>
        public static Option<int> IndexOfFirstOption<T>(this IEnumerable<T> items, Func<T, bool> predicate)
        {
            var index = 0;
            foreach (var item in items)
            {
                if (predicate(item))
                    return index.Some();
                index++;
            }
            return Option.None<int>();
        }
    }
}
