/*
 * Points WakeOnLan.Target at a loopback UDP listener and builds a SystemMenuItem for three
 * devices. It runs the menu's WakeOnLAN action, then reads the packets. A magic packet is six 0xFF
 * bytes followed by the six MAC bytes repeated 16 times, 102 bytes in all. Exactly two packets are
 * expected, in device order; the device with the short MAC gets none.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;
using PB_ServerManagement.MenuItems;
using PB_ServerManagement.Utils;
using Sellaza.Net.Util;

namespace PB_ServerManagement.Tests
{
    public class WakeOnLanTests
    {
        [Fact]
        public void SystemMenuWakesEachDeviceWithItsMagicPacket()
        {
            using (var listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Receive throws after 5 s instead of blocking forever when a packet is missing.
                listener.Client.ReceiveTimeout = 5000;
                // Target is static; setting it sends every packet to this listener's end point.
                WakeOnLan.Target = (IPEndPoint)listener.Client.LocalEndPoint;
                var devices = new[]
                {
                    Tuple.Create(IPAddress.Parse("10.0.0.11"), "00:1a:2B:3c:4D:5e"),
                    // A malformed MAC sends nothing; the next device still gets its packet.
                    Tuple.Create(IPAddress.Parse("10.0.0.12"), "00:1A:2B"),
                    Tuple.Create(IPAddress.Parse("10.0.0.13"), "0A-0B-0C-0D-0E-0F")
                };
                // Only the WakeOnLAN sub-item is used, so both PbRemoteUtil and
                // PbRemoteMessageUtil are fresh, unconnected instances.
                var menu = new SystemMenuItem("System", devices, new PbRemoteUtil(new PbRemoteMessageUtil()), new PbRemoteMessageUtil());

                ((IActionMenuItem)menu.SubItems.First(i => i?.Name == "WakeOnLAN")).OnClickAction.Execute().Wait();

                var from = new IPEndPoint(IPAddress.Any, 0);
                // The mixed-case colon form and the dash form both parse to these bytes.
                foreach (var mac in new[] { new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E }, new byte[] { 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F } })
                {
                    // 6 + 16 × 6 = 102 bytes, compared with the received datagram byte for byte.
                    var expected = Enumerable.Repeat((byte)0xFF, 6).Concat(Enumerable.Repeat(mac, 16).SelectMany(b => b));
                    Assert.Equal(expected, listener.Receive(ref from));
                }
            }
        }
    }
}
