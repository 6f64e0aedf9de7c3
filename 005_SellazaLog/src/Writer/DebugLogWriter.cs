/*
 * Text sink placed at the end of the chain built by LogManager.EnableDebugLog.
 */
namespace Sellaza.Log.Writer
{
    public class DebugLogWriter : ILogTextHandler
    {
        public void Handle( string text )
        {
        }
    }
}
