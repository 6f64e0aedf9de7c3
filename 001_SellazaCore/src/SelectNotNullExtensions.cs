using System;
using System.Reactive.Linq;

namespace Sellaza.Core
{
    public static class SelectNotNullExtensions
    {
        /// <summary>
        /// Projects each item and drops the null results, e.g. a cast with "as" to one event kind.
        /// </summary>
        public static IObservable<TResult> SelectNotNull<TSource, TResult>(this IObservable<TSource> source,
            Func<TSource, TResult> selector) where TResult : class
        {
            return source.Select(selector).Where(result => result != null);
        }
    }
}
