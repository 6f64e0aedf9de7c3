/*
 * Holds the level, source type, format string and arguments of one log call, all set once in the
 * constructor.
 */
using System;

namespace Sellaza.Log
{
    public class LogEntry
    {

        public LogEntry( Level level, Type type, string message, object[] args )
        {
            Level = level;
            Type = type;
            Message = message;
            Args = args;
        }
        public Level Level { get; }
        public Type Type { get; }
        public string Message { get; }
        public object[] Args { get; }

    }
}
