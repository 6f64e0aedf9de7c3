/*
 * Central static hub: loggers from GetLog call Log, which raises NewEntry so each registered
 * handler gets the LogEntry synchronously, in subscription order.
 */
using System;
using Sellaza.Core;
using Sellaza.Log.Filter;
using Sellaza.Log.LogFormatter;
using Sellaza.Log.TypeFormatter;
using Sellaza.Log.Writer;

namespace Sellaza.Log
{
    public static class LogManager
    {

        public delegate void LogEntryHandler( LogEntry entry );

        public static ILog GetLog( Type type )
        {
            return new Proxy( type );
        }

        public static event LogEntryHandler NewEntry;

        internal static void Log( Level level, Type type, string message, params object[] args )
        {
            // With no subscribers the entry is dropped; a throwing handler stops the later ones,
            // and its exception reaches the caller.
            NewEntry?.Invoke( new LogEntry( level, type, message, args ) );
        }

        public static void RegisterLogHandler( ILogEntryHandler logEntryHandler )
        {
            // Registering the same handler twice makes it receive each entry twice.
            NewEntry += logEntryHandler.Handle;
        }

        public static void EnableDebugLog( Level maxLevel = Level.Debug )
        {
            // Each call adds another chain, so repeated calls duplicate the output.
            RegisterLogHandler(
                new LevelLogFilter( new OneLineLogFormatter( new DebugLogWriter(), new FullNameTypeFormatter() ), maxLevel ) );
        }
    }
}
