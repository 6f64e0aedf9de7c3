using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using PB_Menu.Util;
using PB_Menu.Util.PbRemote;

namespace PB_Menu.Tests
{
    /// <summary>
    /// The process check against presence announcements the receiver hears on loopback.
    /// </summary>
    public class HealthCheckTests
    {
        [Fact]
        public void TheShowSoftwareIsRestartedOnlyWithoutAFreshLocalAnnouncement()
        {
            var config = TestSettings.NewProvider();
            config.PbSystemPath = TestSettings.Program("PandorasBox.exe");
            var starts = new List<ProcessStartInfo>();
            using var handler = new AutoStartHandler(config, new RunApplicationService(config, s =>
            {
                starts.Add(s);
                return null;
            }), (sender, receiver) => IPAddress.IsLoopback(sender));
            // The check timer's tick, run at once rather than after a minute.
            var check = typeof(AutoStartHandler).GetMethod("OnPbCheckTimerElapsed", BindingFlags.Instance | BindingFlags.NonPublic);
            void Check() => check.Invoke(handler, new object[] { null, null });
            int port;
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            using var presence = new PbPresenceReceiver(handler.PbHealthItemDictionary, new IPEndPoint(IPAddress.Loopback, port));

            Check();
            Assert.Single(starts);

            // Length, app name, major version, app version, domain, address 127.0.0.1 in network
            // order, leader, project name, wow64, processor, host name, description.
            var announcement = new byte[] { 0, 0, 0, 27, 0, 1, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 127, 0, 0, 0, 0, 0, 0, 0, 0, 0 };
            using var sender = new UdpClient();
            // Data runs after the decoder's write, on the receiving thread: disposing there stops that
            // thread from writing again before the checks read the dictionary.
            using var heard = new ManualResetEventSlim();
            presence.Data += (s, e) =>
            {
                presence.Dispose();
                heard.Set();
            };
            Assert.True(SpinWait.SpinUntil(() =>
            {
                sender.Send(announcement, announcement.Length, new IPEndPoint(IPAddress.Loopback, port));
                return heard.Wait(100);
            }, 10000));
            Check();
            Assert.Single(starts);

            handler.PbHealthItemDictionary[IPAddress.Loopback].TimeStamp = DateTime.Now.AddSeconds(-11);
            Check();
            Assert.Equal(2, starts.Count);
            Assert.Equal(config.PbSystemPath, starts[1].FileName);
        }
    }
}
