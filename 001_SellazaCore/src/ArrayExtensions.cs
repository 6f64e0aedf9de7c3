using System.Collections.Generic;
using System.Linq;
using Sellaza.Core.Optional;

namespace Sellaza.Core
{
    /// <summary>
    /// Extension Methods for Arrays.
    /// </summary>
    public static class ArrayExtensions
    {
        /// <summary>
        /// Deconstructs a 0-n sized array into two parts: The first element (first) and the others (tail).
        /// </summary>
        /// <typeparam name="T">The array type.</typeparam>
        /// <param name="p">This</param>
        /// <param name="first">The first element. If empty, returns <i>null</i>.</param>
        /// <param name="tail">The other elements. If empty, returns empty array (length 0).</param>
        public static void Deconstruct<T>(this T[] p, out T first, out T[] tail) where T : class
        {
            // An empty array gives a null first element, which is why T is limited to reference
            // types. A null array throws on Length instead of giving nulls.
            first = p.Length == 0 ? null : p[0];
            // The tail is always a new array and never the input itself, so callers may change it
            // freely. For example, {a, b, c} gives first a and tail {b, c}, and {a} gives first a
            // and a tail of length 0.
            tail = p.Length > 0 ? p.Skip(1).ToArray() : new T[]{};
        }

        /// <summary>
        /// Tells whether the specified array is null or empty.
        /// </summary>
        /// <typeparam name="T">The array type.</typeparam>
        /// <param name="array">This</param>
        public static bool IsNullOrEmpty<T>(this T[] array) => array == null || array.Length == 0;

        /// <summary>
        /// Returns the given array or an empty one if null.
        /// </summary>
        /// <typeparam name="T">The array type.</typeparam>
        /// <param name="array">This</param>
        public static T[] ToEmptyWhenNull<T>(this T[] array) => array ?? new T[0];

        /// <summary>
        /// Wraps given item in a new array with size 1.
        /// </summary>
        /// <typeparam name="T">The array type.</typeparam>
        /// <param name="item">This</param>
        public static T[] ToSingleItemArray<T>(this T item) => new[] { item };

        /// <summary>
        /// Wraps given item in a new array with size 1.
        /// </summary>
        /// <typeparam name="T">The array type.</typeparam>
        /// <param name="item">This</param>
        public static IEnumerable<T> ToSingleItemEnumerable<T>(this T item)
        {
            // This is an iterator, so the item is captured at call time but only yielded when
            // enumerated. Each enumeration yields it exactly once, and enumerating again is
            // allowed.
            yield return item;
        }

        /// <summary>
        /// Returns an <see cref="Option{T}"/> over both items at given indexes.
        /// If array or index are invalid, it returns no <see cref="Option{T}"/> overt both values.
        /// </summary>
        /// <typeparam name="T">The array type.</typeparam>
        /// <param name="array">This</param>
        /// <param name="index1">The index of the first element.</param>
        /// <param name="index2">The index of the second element.</param>
        /// <returns>An optional value retrieved from array based on index or <see cref="Option.None{T}()"/>.</returns>
        public static Option<(T, T)> GetOptions<T>(this T[] array, int index1, int index2) =>
            array == null || index1 < 0 || index2 < 0 || index1 >= array.Length || index2 >= array.Length
                ? Option.None<(T, T)>()
                : (array[index1], array[index2]).Some();

        /// <summary>
        /// Returns an <see cref="Option{T}"/> representing the element at current position.
        /// If array or index are invalid, it returns no <see cref="Option{T}"/}.
        /// </summary>
        /// <typeparam name="T">The array type.</typeparam>
        /// <param name="array">This</param>
        /// <param name="index">The index (zero-based) used to get the item.</param>
        /// <returns>An optional value retrieved from array based on index or <see cref="Option.None{T}()"/>.</returns>
        public static Option<T> GetOption<T>(this T[] array, int index) =>
            array == null || index < 0 || index >= array.Length ? Option.None<T>() : array[index].Some();

        /// <summary>
        /// Returns an <see cref="Option{T}"/> representing the element at current position.
        /// If array or index are invalid, it returns no <see cref="Option{T}"/}.
        /// </summary>
        /// <typeparam name="T">The array type.</typeparam>
        /// <param name="array">This</param>
        /// <param name="index">The index (zero-based) used to get the item.</param>
        /// <returns>An optional value retrieved from array based on index or <see cref="Option.None{T}()"/>.</returns>
        public static Option<T> GetOption<T>(this IReadOnlyList<T> array, int index) =>
            array == null || index < 0 || index >= array.Count 
                ? Option.None<T>() 
                : array[index].Some();

        /// <summary>
        /// Returns an <see cref="Option{T}"/> representing the element at current position.
        /// If array or index are invalid, it returns no <see cref="Option{T}"/}.
        /// </summary>
        /// <typeparam name="T">The array type.</typeparam>
        /// <param name="array">This</param>
        /// <param name="index">The index (zero-based) used to get the item.</param>
        /// <returns>An optional value retrieved from array based on index or <see cref="Option.None{T}()"/>.</returns>
        public static Option<T> GetOption<T>(this Option<T[]> array, int index) =>
            array.FlatMap(a => (a != null && index >= 0 && a.Length > index).ThenSome(() => a[index]));

        /// <summary>
        /// Converts a non-null and not empty array into an <see cref="Option{T}"/> wrapping value. 
        /// If array null or empty, returns <see cref="Option.None{T}()"/>.
        /// </summary>
        /// <typeparam name="T">The array type.</typeparam>
        /// <param name="items">This</param>
        /// <returns>The optional array.</returns>
        public static Option<T[]> SomeNotEmpty<T>(this T[] items) => 
            items.SomeNotNull().Filter(static a => a.Length != 0);
    }
}
