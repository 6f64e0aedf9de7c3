/*
 * Immutable event arguments reporting whether a connection is enabled and active, plus its
 * endpoints; the array is stored as passed, not copied.
 */
using System;
using System.Net;

namespace Sellaza.Net
{
    public class ConnectionState : EventArgs
    {
        public bool Enabled { get; }

        public bool Active { get; }

        public IPEndPoint[] EndPoints { get; }

        public ConnectionState(bool enabled, bool active, IPEndPoint[] endPoints)
        {
            Enabled = enabled;
            Active = active;
            EndPoints = endPoints;
        }
    }
}
