using System;

namespace Sellaza.Core
{
    /// <summary>
    /// Extension methods for <see cref="IObserver{T}"/> that keep a throwing handler from
    /// breaking the caller.
    /// </summary>
    public static class ObserverExtensions
    {
        /// <summary>
        /// Passes the item on and returns the exception the observer threw, if any.
        /// </summary>
        public static Option<Exception> OnNextSafe<T>(this IObserver<T> observer, T item)
        {
            try
            {
                observer.OnNext(item);
                return Option.None<Exception>();
            }
            catch (Exception e)
            {
                return e.Some();
            }
        }

        /// <summary>
        /// Signals completion and returns the exception the observer threw, if any.
        /// </summary>
        public static Option<Exception> OnCompletedSafe<T>(this IObserver<T> observer)
        {
            try
            {
                observer.OnCompleted();
                return Option.None<Exception>();
            }
            catch (Exception e)
            {
                return e.Some();
            }
        }
    }
}
