/*
 * Passes entries to a wrapped handler only when their level is at or below a threshold.
 */
namespace Sellaza.Log.Filter
{
    public class LevelLogFilter : ILogEntryHandler
    {
        private readonly Level _level;

        private readonly ILogEntryHandler _logEntryHandler;


        public LevelLogFilter( ILogEntryHandler logEntryHandler, Level level )
        {
            _logEntryHandler = logEntryHandler;
            _level = level;
        }

        public void Handle( LogEntry entry )
        {
            // With a threshold of Info (8), Debug (16) and Trace (32) are dropped.
            if (entry.Level <= _level)
            {
                _logEntryHandler.Handle( entry );
            }
        }
    }
}
