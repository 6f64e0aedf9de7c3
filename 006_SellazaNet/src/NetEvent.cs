/*
 * Event argument types raised through Connection.NetEvent. ConnectionNetEvent marks the start and
 * end of the connection loop, StatusClientNetEvent reports a client coming up or going down, and
 * DataClientNetEvent carries received bytes together with their sender. Consumers tell them apart
 * by type, and ToString returns only the type name.
 */
using System;
using System.Net;

namespace Sellaza.Net
{
    public class NetEvent : EventArgs
    {
        public override string ToString() => "NetEvent";
    }

    public class ConnectionNetEvent : NetEvent
    {
        public IConnection Connection { get; }

        public ConnectionNetEvent(IConnection connection)
        {
            Connection = connection;
        }

        public override string ToString() => "ConnectionNetEvent";
    }

    public abstract class ClientNetEvent : NetEvent
    {
        public IClient Client { get; }

        public ClientNetEvent(IClient client)
        {
            Client = client;
        }

        public override string ToString() => "ClientNetEvent";
    }

    public class StatusClientNetEvent : ClientNetEvent
    {
        public StatusClientNetEvent(IClient client)
            : base(client)
        {
        }

        public override string ToString() => "StatusClientNetEvent";
    }

    public class DataClientNetEvent : ClientNetEvent
    {
        /// <summary>
        /// The byte array is stored as passed, not copied.
        /// </summary>
        public DataClientNetEvent(IClient client, EndPoint remoteEndPoint, byte[] bytes)
            : base(client)
        {
            RemoteEndPoint = remoteEndPoint;
            Bytes = bytes;
        }

        public EndPoint RemoteEndPoint { get; }

        public byte[] Bytes { get; }

        public override string ToString() => "DataClientNetEvent";
    }
}
