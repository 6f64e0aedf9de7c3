using System;

namespace Sellaza.Core
{
    /// <summary>
    /// Extension methods for booleans.
    /// </summary>
    public static class BooleanExtensions
    {
        /// <summary>
        /// Executes passed action if condition was true.
        /// </summary>
        /// <param name="value">The value to test and on which invokes if <i>true</i>.</param>
        /// <param name="action">Will be executed if condition was true.</param>
        /// <returns>The condition</returns>
        public static bool If(this bool value, Action action)
        {
            // Returning the input lets the calls be chained. For example, flag.If(a).Else(b) runs
            // exactly one of a and b.
            if (value)
                action.Invoke();
            return value;
        }

        /// <summary>
        /// Executes passed action if condition was false.
        /// </summary>
        /// <param name="value">The value to test and on which invokes if <i>false</i>.</param>
        /// <param name="action">Will be executed if condition was false.</param>
        /// <returns>The condition</returns>
        public static bool Else(this bool value, Action action)
        {
            // action is only invoked when value is false, so a null action only throws in that
            // case.
            if (!value)
                action.Invoke();
            return value;
        }
    }
}
