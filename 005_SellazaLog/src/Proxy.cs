/*
 * Logger returned by LogManager.GetLog: each method forwards its message and arguments to
 * LogManager.Log with a fixed level and the type captured at creation.
 */
using System;
using Sellaza.Core;

namespace Sellaza.Log
{
    internal class Proxy : ILog
    {
        /// <summary>
        /// Source type stamped on every entry this logger emits.
        /// </summary>
        private readonly Type _type;

        public Proxy( Type type )
        {
            _type = type;
        }

        public void Fail( string message, params object[] args )
        {
            LogManager.Log( Level.Fail, _type, message, args );
        }

        public void Error( string message, params object[] args )
        {
            LogManager.Log( Level.Error, _type, message, args );
        }

        public void Warn( string message, params object[] args )
        {
            LogManager.Log( Level.Warn, _type, message, args );
        }

        public void Info( string message, params object[] args )
        {
            // Only Info swallows exceptions, including those thrown by handlers or by formatting;
            // the other levels let them reach the caller.
            try
            {
                LogManager.Log( Level.Info, _type, message, args );
            }
            catch (Exception) { }
        }

        public void Debug( string message, params object[] args )
        {
            LogManager.Log( Level.Debug, _type, message, args );
        }

        public void Trace( string message, params object[] args )
        {
            LogManager.Log( Level.Trace, _type, message, args );
        }
    }
}
