/*
 * Renders an entry as a header with level and type name, then the message indented on the
 * following lines, and passes that text on.
 */
using Sellaza.Log.TypeFormatter;

namespace Sellaza.Log.LogFormatter
{
    public class MultiLineLogFormatter : ILogEntryHandler
    {
        private readonly ILogTextHandler _textHandler;
        private readonly ITypeNameFormatter _typeNameFormatter;


        public MultiLineLogFormatter( ILogTextHandler textHandler, ITypeNameFormatter typeNameFormatter )
        {
            _typeNameFormatter = typeNameFormatter;
            _textHandler = textHandler;
        }

        public void Handle( LogEntry entry )
        {
            // Each newline in the formatted message gains two spaces after it, so a Warn message
            // "a", newline, "b" becomes the header line, then "  a" and "  b", plus a trailing
            // newline.
            string text = $"[{entry.Level}] {_typeNameFormatter.FormatTypeName( entry.Type )}" + $"\n  " + $"{string.Format( entry.Message, entry.Args )}".Replace( "\n", "\n  " ) + "\n";
            _textHandler.Handle( text );
        }
    }
}
