using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Sellaza.Core;
using Sellaza.Log;

namespace PB_ServerManagement.Utils
{
    /// <summary>
    /// Sends the Wake-on-LAN magic packet: six 0xFF bytes, then the MAC address sixteen times.
    /// </summary>
    public static class WakeOnLan
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(WakeOnLan));

        /// <summary>
        /// Where the packets go; the LAN broadcast on the discard port unless set otherwise.
        /// </summary>
        public static IPEndPoint Target { get; set; } = new IPEndPoint(IPAddress.Broadcast, 9);

        /// <summary>
        /// The MAC may be written with ':' or '-' between the bytes or without separators. A
        /// missing or malformed MAC sends nothing.
        /// </summary>
        public static void SendWakeOnLan(string macAddress)
        {
            var hex = new string((macAddress ?? string.Empty).Where(c => c != ':' && c != '-').ToArray());
            if (hex.Length != 12 || !hex.All(Uri.IsHexDigit))
            {
                Log.Info($"WakeOnLan: invalid MAC address '{macAddress}'");
                return;
            }

            var mac = Enumerable.Range(0, 6)
                .Select(i => byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber))
                .ToArray();
            var packet = Enumerable.Repeat((byte)0xFF, 6)
                .Concat(Enumerable.Repeat(mac, 16).SelectMany(b => b))
                .ToArray();

            try
            {
                using (var client = new UdpClient())
                {
                    client.EnableBroadcast = true;
                    client.Send(packet, packet.Length, Target);
                }
            }
            catch (SocketException e)
            {
                Log.Error($"WakeOnLan: {macAddress}: {e.Message}");
            }
        }
    }
}
