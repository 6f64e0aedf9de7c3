/*
 * Severity levels ordered by value from most severe (Fail) to most verbose (Trace).
 */
using System;

namespace Sellaza.Log
{
    [Flags]
    public enum Level
    {
        None = 0,
        Fail = 1,
        Error = 2,
        Warn = 4,
        Info = 8,
        Debug = 16,
        Trace = 32
    }
}
