using System.Linq;
using Sellaza.Core.Optional;

namespace Sellaza.Core 
{
    /// <summary>
    /// ILookup extension methods.
    /// </summary>
    public static class LookupExtensions
    {
        /// <summary>
        /// Returns optional value over found item with specified key.
        /// </summary>
        /// <param name="lookup">This</param>
        /// <param name="key">The key whose collection will be wrapped in an optional value.</param>
        /// <typeparam name="TKey">The lookup key type.</typeparam>
        /// <typeparam name="TValue">The lookup value type.</typeparam>
        /// <returns>An optional value wrapping the items or no values.</returns>
        public static Option<TValue[]> GetOptional<TKey, TValue>(this ILookup<TKey, TValue> lookup, TKey key)
            => lookup[key].ToArray().SomeNotEmpty();
    }
}
