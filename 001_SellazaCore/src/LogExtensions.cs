using System;
using System.Reactive.Linq;
using Sellaza.Core.Optional;

namespace Sellaza.Core
{
    /// <summary>
    /// Extension methods for <see cref="ILog"/> components.
    /// </summary>
    public static class LogExtensions
    {
        /// <summary>
        /// Logs trace messages based for no and some cases.
        /// </summary>
        /// <param name="option">This</param>
        /// <param name="log">The log to use.</param>
        /// <param name="logSome">The trace message to log when there is valid data.</param>
        /// <param name="logNone">The trace message to log when there is no valid data.</param>
        /// <typeparam name="T">The type of data managed by the option.</typeparam>
        /// <returns>The same option.</returns>
        public static Option<T> Trace<T>(this Option<T> option, ILog log, Func<T, string> logSome, string logNone)
        {
            // Exactly one message is logged. logSome is only called when a value is present, so it
            // may read that value.
            option.Match(
                v => log.Trace(logSome(v)), 
                () => log.Trace(logNone));

            // Returning the unchanged option lets this be placed in the middle of an option chain.
            return option;
        }

        /// <summary>
        /// Logs a trace message for some cases.
        /// </summary>
        /// <param name="option">This</param>
        /// <param name="log">The log to use.</param>
        /// <param name="logMessage">The trace message to log when there is valid data.</param>
        /// <typeparam name="T">The type of data managed by the option.</typeparam>
        /// <returns>The same option.</returns>
        public static Option<T> TraceSome<T>(this Option<T> option, ILog log, Func<T, string> logMessage)
        {
            // Nothing is logged for None, and logMessage is not evaluated in that case.
            option.MatchSome(
                v => log.Trace(logMessage(v)));

            return option;
        }

        /// <summary>
        /// Logs a trace message for none cases.
        /// </summary>
        /// <param name="option">This</param>
        /// <param name="log">The log to use.</param>
        /// <param name="logMessage">The trace message to log when there is no valid data.</param>
        /// <typeparam name="T">The type of data managed by the option.</typeparam>
        /// <returns>The same option.</returns>
        public static Option<T> TraceNone<T>(this Option<T> option, ILog log, string logMessage)
        {
            // Nothing is logged when a value is present.
            option.MatchNone(
                () => log.Trace(logMessage));

            return option;
        }

        /// <summary>
        /// Logs a trace message when item is received on the observable.
        /// </summary>
        /// <param name="observable">This</param>
        /// <param name="log">The log to use</param>
        /// <param name="logMessage">The trace message</param>
        /// <typeparam name="T">The type of data supported by the observable.</typeparam>
        /// <returns>The same observable.</returns>
        public static IObservable<T> LogTrace<T>(this IObservable<T> observable, ILog log, Func<T, string> logMessage) =>
            observable.Do(item => log.Trace(logMessage(item)));
    }
}
