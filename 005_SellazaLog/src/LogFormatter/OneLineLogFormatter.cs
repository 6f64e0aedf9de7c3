/*
 * Renders an entry as a single line with level, local timestamp, formatted type name and message,
 * then passes it to the text handler.
 */
using System;
using Sellaza.Log.TypeFormatter;

namespace Sellaza.Log.LogFormatter
{
    public class OneLineLogFormatter : ILogEntryHandler
    {
        private readonly ILogTextHandler _textHandler;
        private readonly ITypeNameFormatter _typeNameFormatter;


        public OneLineLogFormatter( ILogTextHandler textHandler, ITypeNameFormatter typeNameFormatter )
        {
            _typeNameFormatter = typeNameFormatter;
            _textHandler = textHandler;
        }

        public void Handle( LogEntry entry )
        {
            // string.Format runs only when arguments exist, so a message without arguments keeps
            // any braces literally.
            string message = entry.Args != null && entry.Args.Length > 0 ? string.Format( entry.Message, entry.Args ) : entry.Message;
            // Month and day have no leading zeros, and hours use the 24-hour clock.
            string text = $"[{entry.Level}] {DateTime.Now.ToString( "yyyy-M-d HH:mm:ss" )} " + $"{_typeNameFormatter.FormatTypeName( entry.Type )}: " + $"{message}";
            _textHandler.Handle( text );
        }
    }
}
