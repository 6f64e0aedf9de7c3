using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Sellaza.Core;
using Sellaza.Log;
using Sellaza.Net.Event;

namespace Sellaza.Net.Protocol.PbRemoting
{
    /// <summary>
    /// The UDP channel of the remote protocol. Text commands go to the remote end point; each
    /// received "(PBRemoting,...)" datagram becomes a status reply or a remote message. A multicast
    /// remote is joined on the local address, any other remote (e.g. 127.0.0.1) is reached by
    /// unicast. Events are raised on the receiving thread.
    /// </summary>
    public class RemoteConnection : IDisposable
    {
        public const string StatusReply = "StatusReply";

        private static readonly ILog Log = LogManager.GetLog(typeof(RemoteConnection));
        private readonly Connection _connection = new Connection();
        private IPEndPoint _remote;

        public RemoteConnection()
        {
            _connection.NetEvent += OnNetEvent;
        }

        public event PbStatusReplyMessageEventHandler PbStatusReplyMessageEvent;

        public event PbRemoteMessageEventHandler PbRemoteMessageEvent;

        public void Configure(IPEndPoint remote, IPEndPoint local)
        {
            _remote = remote;
            var isMulticast = remote.AddressFamily == AddressFamily.InterNetwork &&
                              (remote.Address.GetAddressBytes()[0] & 0xF0) == 0xE0;
            _connection.SetConnection(isMulticast ? local.ListenUdpMultiCast(remote) : local.ListenUdp());
        }

        public void Connect()
        {
            _connection.Connect();
        }

        public void Disconnect()
        {
            _connection.Disconnect();
        }

        public SendResult Send(string data)
        {
            if (_remote == null)
            {
                return SendResult.MissingTarget;
            }

            return _connection.Send(Encoding.UTF8.GetBytes(data), _remote);
        }

        /// <summary>
        /// Reads "(PBRemoting,[address,]command[,arguments...])"; the header is matched without
        /// regard to case. A first field that parses as an address is the addressee. Anything else
        /// gives null.
        /// </summary>
        public static PbRemotingMessage Parse(string text)
        {
            text = text?.Trim('\0', ' ', '\r', '\n');
            if (text == null ||
                !text.StartsWith("(PBRemoting,", StringComparison.OrdinalIgnoreCase) ||
                !text.EndsWith(")"))
            {
                return null;
            }

            var fields = text.Substring("(PBRemoting,".Length, text.Length - "(PBRemoting,".Length - 1).Split(',');
            if (fields.Length > 1 && IPAddress.TryParse(fields[0], out var address))
            {
                return new PbRemotingMessage(address, fields[1], fields.Skip(2).ToArray());
            }

            return new PbRemotingMessage(fields[0], fields.Skip(1).ToArray());
        }

        private void OnNetEvent(object sender, NetEvent netEvent)
        {
            if (!(netEvent is DataClientNetEvent data) || data.Bytes == null)
            {
                return;
            }

            var message = Parse(Encoding.UTF8.GetString(data.Bytes));
            if (message == null)
            {
                return;
            }

            if (message.Command != StatusReply)
            {
                PbRemoteMessageEvent?.Invoke(message);
                return;
            }

            try
            {
                // The JSON holds commas of its own, so the arguments are joined back first.
                var status = JsonConvert.DeserializeObject<PbStatusReplyMessage>(
                    string.Join(",", message.Arguments), new IpAddressConverter());
                if (status?.IpAddress != null)
                {
                    PbStatusReplyMessageEvent?.Invoke(status);
                }
            }
            catch (Exception e)
            {
                Log.Debug($"{StatusReply}: {e.Message}");
            }
        }

        public void Dispose()
        {
            _connection.NetEvent -= OnNetEvent;
            _connection.Disconnect();
        }
    }
}
