/*
 * Consumer of log entries; filters and formatters implement it so they can be chained.
 */
namespace Sellaza.Log
{
    public interface ILogEntryHandler
    {
        void Handle( LogEntry entry );
    }
}
