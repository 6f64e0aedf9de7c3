/*
 * Declares a check of whether a given level and source type should be logged.
 */
using System;

namespace Sellaza.Log.Filter
{
    public interface ILogFilter
    {
        bool ShouldLogMessage( Level level, Type type );
    }
}
