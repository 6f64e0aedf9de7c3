using System;
using System.Collections.Generic;
using System.Net;
using Sellaza.Net;
using Sellaza.Net.Protocol;
using Sellaza.Net.Protocol.PbMuPresence;

namespace PB_Menu.Util.PbRemote
{
    /// <summary>
    /// The last health report of one show-software instance; AutoStartHandler restarts the local
    /// one when its TimeStamp grows older than ten seconds.
    /// </summary>
    public class PbHealthItem
    {
        public DateTime TimeStamp { get; set; }
    }

    /// <summary>
    /// Hears the show software's presence announcements and stamps the health entry of each
    /// announced address with the time it was heard. Entries are written on the receiving thread.
    /// </summary>
    public class PbPresenceReceiver : IDataSource<byte[]>, IDisposable
    {
        /// <summary>
        /// The show software's remoting group and port (the ones 014 talks to).
        /// </summary>
        public static readonly IPEndPoint PbRemoting = new IPEndPoint(IPAddress.Parse("239.0.0.12"), 49999);

        private readonly Connection _connection = new Connection();

        public event EventHandler<byte[]> Data;

        /// <param name="listen">A multicast group is joined at its port on IPAddress.Any, the adapter the
        /// system picks; any other end point is listened on as it is.</param>
        public PbPresenceReceiver(IDictionary<IPAddress, PbHealthItem> health, IPEndPoint listen = null)
        {
            listen ??= PbRemoting;
            new PbMuPresenceDecoder(this).Data += (s, m) => health[m.IPAddress] = new PbHealthItem { TimeStamp = DateTime.Now };
            _connection.NetEvent += (s, e) =>
            {
                if (e is DataClientNetEvent data) Data?.Invoke(this, data.Bytes);
            };
            var isMulticast = (listen.Address.GetAddressBytes()[0] & 0xF0) == 0xE0;
            _connection.SetConnection(isMulticast ? new IPEndPoint(IPAddress.Any, listen.Port).ListenUdpMultiCast(listen) : listen.ListenUdp());
            _connection.Connect();
        }

        public void Dispose() => _connection.Disconnect();
    }
}
