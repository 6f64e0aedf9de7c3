/*
 * Runs PbRemoteUtil against a RemoteSystem started on loopback with the alias Stage-Left and its
 * own folder. Each test instance picks fresh free ports. The tests cover status and offline
 * detection through ActiveDeviceMessageCache, streaming an installer, an uninstall, message
 * parsing, and repeated log gathering. Each TCP connection is subscribed to TcpServerObservable,
 * so the remote request goes out only once the connection's listener has an end point. Feedback is
 * collected in BlockingCollections and read with a 30 s limit. Dispose stops remoting, disposes
 * the system and deletes the temporary folder, ignoring IOException.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Threading;
using PB_ServerManagement.Utils;
using PB_ServerManagement.ViewModels;
using PbRemoteSystem;
using Sellaza.Core.Models;
using Sellaza.Net.Protocol.PbRemoting;
using Sellaza.Net.Util;

namespace PB_ServerManagement.Tests
{
    /// <summary>
    /// 014's remoting against the remote system stand-in, all on 127.0.0.1 and free ports.
    /// </summary>
    public class RemoteSystemTests : IDisposable
    {
        /// <summary>
        /// The single bound for every wait in this class, both Take and WaitFor.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
        private static readonly IPAddress Local = IPAddress.Loopback;
        /// <summary>
        /// Unique for each test instance. The system's files go in its "system" subfolder, while
        /// installers and log folders sit at the root.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "PbRemoteSystemTests_" + Guid.NewGuid().ToString("N"));
        private readonly PbRemoteMessageUtil _messages = new PbRemoteMessageUtil();
        private readonly RemoteSystem _system;
        private readonly PbRemoteUtil _remote;

        public RemoteSystemTests()
        {
            // The system's end point is chosen first; PbRemoteUtil's own listening port is chosen
            // separately below.
            var systemEndPoint = new IPEndPoint(Local, FreePort());
            _system = new RemoteSystem(systemEndPoint, Local, "Stage-Left", Path.Combine(_folder, "system"));
            _system.Start();
            // PbRemoteUtil is given the system's end point, and its remoting service listens on a
            // second free port on loopback.
            _remote = new PbRemoteUtil(_messages, systemEndPoint);
            _remote.StartPbRemotingService(Local, FreePort());
        }

        /// <summary>
        /// Binding to port 0 makes the OS choose a free port. The port is read back, and disposing
        /// the client releases it for the caller.
        /// </summary>
        private static int FreePort()
        {
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)udp.Client.LocalEndPoint).Port;
            }
        }

        /// <summary>
        /// Returns the next item, or throws TimeoutException after 30 s, so a missing message fails
        /// the test instead of hanging it.
        /// </summary>
        private static T Take<T>(BlockingCollection<T> items) =>
            items.TryTake(out var item, Timeout) ? item : throw new TimeoutException();

        /// <summary>
        /// Checks the condition every 100 ms and throws TimeoutException once 30 s have passed.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now + Timeout;
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void SystemAppearsOnlineWithItsStatusAndGoesOfflineWhenItStops()
        {
            // The system's status arrives asynchronously and is keyed by its address.
            WaitFor(() => _remote.ActiveDeviceMessageCache.Lookup(Local).HasValue);
            var status = _remote.ActiveDeviceMessageCache.Lookup(Local).Value;
            Assert.Equal(("Stage-Left", "Running", "8.3.0", "7.3.0", "1920x1080@60"),
                (status.AliasName, status.PbStatus, status.PbVersion, status.MenuVersion, status.OutputResolution1));

            _system.Dispose();

            // After the system is disposed, its cache entry stays but its status changes to
            // Offline.
            WaitFor(() => _remote.ActiveDeviceMessageCache.Lookup(Local).Value.PbStatus == "Offline");
        }

        [Fact]
        public void InstallStreamsTheFileAndCompletes()
        {
            // Install already checks that the install completes. This line checks that the same
            // bytes arrived in the system's folder under the same file name.
            var installer = Install();
            Assert.Equal(File.ReadAllBytes(installer), File.ReadAllBytes(Path.Combine(_folder, "system", Path.GetFileName(installer))));
        }

        private string Install()
        {
            var installer = Path.Combine(_folder, "PB_Installer_V8.4.0.exe");
            // 300000 bytes following the pattern i*7 wrapped to a byte, so for example i=37 gives
            // 259, stored as 3. A reordered or dropped chunk would change the content.
            var bytes = Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(installer, bytes);
            var feedback = new BlockingCollection<PbRemotingMessage>();
            // End point port 0: the connection's listener picks its own port, and the request
            // reads it from TcpServerObservable.
            using (var connection = new SendInstallerTcpConnection(new IPEndPoint(Local, 0), installer, bytes.Length, new CancellationTokenSource()))
            {
                // As RemoteInstallViewModel: once the server listens, the request names its end point.
                connection.TcpServerObservable.Subscribe(server => _remote.SendMessage(_messages.GetPbAppInstallRequestMessage(
                    Local, server.LocalEndPoint.Address, Path.GetFileName(installer), bytes.Length, server.LocalEndPoint.Port,
                    app: PbApplications.PandorasBox)));
                // Null messages are dropped here; AnAddressOnlyMessageDoesNotEndTheInstallFeedback
                // shows that an address-only message comes through as null.
                connection.PbRemoteMessageObservable.Where(m => m != null).Subscribe(feedback.Add);
                // Both subscriptions are in place before Connect, so the listener notice and every
                // later message reach them.
                connection.Connect();

                // Messages that arrive in one chunk are read as the last of them, so only the
                // completion is certain to be seen.
                var complete = Take(feedback);
                while (complete.Command != "PbInstallationCompleteFeedback") complete = Take(feedback);
                // The completion carries the system's address first, then "0".
                Assert.Equal((Local.ToString(), "0"), (complete.Arguments[0], complete.Arguments[1]));
            }

            return installer;
        }

        [Fact]
        public void WidgetDesignerVersionAndSettingsNameTheChosenDevice()
        {
            // Parse turns each built message back into a PbRemotingMessage, so the target address
            // and command can be compared.
            var version = RemoteConnection.Parse(_messages.GetSetWdVersionMessage(Local, "1.2"));
            var settings = RemoteConnection.Parse(_messages.GetSetWdSettingsMessage(Local, "1.2", 1, 5, true));

            Assert.Equal((Local, "SetWidgetDesignerVersion"), (version.IPAddress, version.Command));
            Assert.Equal((Local, "SetWidgetDesignerSettings"), (settings.IPAddress, settings.Command));
            // All arguments are strings: the version, the two numbers, and the flag written as
            // "True".
            Assert.Equal(new[] { "1.2", "1", "5", "True" }, settings.Arguments);
        }

        [Fact]
        public void AnAddressOnlyMessageDoesNotEndTheInstallFeedback()
        {
            var feedback = new BlockingCollection<PbRemotingMessage>();
            var ports = new BlockingCollection<int>();
            // No file and length zero: the test connects its own TcpClient and writes remoting
            // text itself.
            using (var connection = new SendInstallerTcpConnection(new IPEndPoint(Local, 0), "", 0, new CancellationTokenSource()))
            {
                connection.TcpServerObservable.Subscribe(server => ports.Add(server.LocalEndPoint.Port));
                connection.PbRemoteMessageObservable.Subscribe(feedback.Add);
                connection.Connect();
                using (var client = new TcpClient())
                {
                    // Connects to the port the listener reported through TcpServerObservable.
                    client.Connect(Local, Take(ports));
                    void Send(string text)
                    {
                        var bytes = System.Text.Encoding.ASCII.GetBytes(text);
                        client.GetStream().Write(bytes, 0, bytes.Length);
                    }

                    // A message that carries only an address and no command.
                    Send("(PbRemoting,127.0.0.1)");
                    // It comes out as null on the unfiltered observable. The next send still
                    // produces a message, so the connection keeps reading after it.
                    Assert.Null(Take(feedback));
                    Send("(PbRemoting,127.0.0.1,PbInstallationCompleteFeedback,127.0.0.1,0)");
                    Assert.Equal("PbInstallationCompleteFeedback", Take(feedback).Command);
                }
            }
        }

        [Fact]
        public void AfterAnInstallAndAnUninstallTheReportedVersionsFollow()
        {
            // Installs 8.4.0 first, so once 8.3.0 is removed, 8.4.0 is the only Pandoras Box
            // version left.
            Install();
            var feedback = new BlockingCollection<string>();
            // Set when the connection raises NoClientEvent after the client is closed.
            var noClient = new ManualResetEventSlim();
            using (var connection = new UninstallerTcpConnection(new IPEndPoint(Local, 0), new CancellationTokenSource()))
            {
                connection.NoClientEvent += (s, e) => noClient.Set();
                connection.TcpServerObservable.Subscribe(server => _remote.SendMessage(_messages.GetUninstallPbVersionMessage(
                    Local, PbApplications.PandorasBox, "8.3.0", server.LocalEndPoint.Address, server.LocalEndPoint.Port)));
                connection.PbRemoteMessageObservable.Where(m => m != null).Subscribe(m =>
                {
                    // Each message is flattened to one string: the address, the command, then the
                    // arguments separated by spaces.
                    feedback.Add($"{m.IPAddress} {m.Command} {string.Join(" ", m.Arguments)}");
                    // As RemoteUninstallViewModel: the completion closes that system's client.
                    if (m.Command == "PbUninstallationCompleteFeedback") connection.CloseClient(m.IPAddress);
                });
                connection.Connect();

                var message = Take(feedback);
                while (!message.Contains("PbUninstallationCompleteFeedback")) message = Take(feedback);
                // After the application and version, the last argument reads "True".
                Assert.Equal("127.0.0.1 PbUninstallationCompleteFeedback PandorasBox 8.3.0 True", message);
                // After CloseClient no client is left, and NoClientEvent has to fire within the
                // time limit.
                Assert.True(noClient.Wait(Timeout));
            }

            var versions = new BlockingCollection<string>();
            // Joins each version list with "|"; in this test each list holds one entry.
            _remote.DeviceInstalledVersionsReplyEvent += (address, pb, wd) => versions.Add($"{address} {string.Join("|", pb)} {string.Join("|", wd)}");
            _remote.SendMessage(_messages.GetPbInstalledVersionsMessage(Local));
            // Only 8.4.0 is reported for Pandoras Box, and the RemoteSystem reports 6.5.2 for the
            // designer.
            Assert.Equal("127.0.0.1 8.4.0 6.5.2", Take(versions));
            // The status cache catches up to the new version asynchronously.
            WaitFor(() => _remote.ActiveDeviceMessageCache.Lookup(Local).Value.PbVersion == "8.4.0");
        }

        [Fact]
        public void ThreeLogGatheringsAfterAnInstallAllComplete()
        {
            Install();
            // Each gathering gets its own folder and connection, so three rounds check that the
            // same system serves repeated requests.
            for (var i = 0; i < 3; i++)
            {
                GatherLog(Path.Combine(_folder, "logs" + i));
            }
        }

        private void GatherLog(string logPath)
        {
            Directory.CreateDirectory(logPath);
            var statuses = new BlockingCollection<ActionStatus>();
            // Listens on port 0; the request sends out the address and port that
            // TcpServerObservable reports.
            using (var connection = new TcpLogReceiverConnection(logPath, new IPEndPoint(Local, 0), Local))
            {
                // As GatherLogViewModel: the request goes out once the listener is up.
                connection.TcpServerObservable.Subscribe(server => _remote.SendMessage(_messages.GetPbLogRequestMessage(
                    Local, server.LocalEndPoint.Address, server.LocalEndPoint.Port)));
                // Progress reports and the completion both feed one queue, in the order they are
                // raised.
                connection.LogReceiveStatEvent += (address, status, progress) => statuses.Add(status);
                connection.LogReceiveCompleteEvent += (address, status) => statuses.Add(status);
                connection.Connect();

                // The first status must be Receiving, and any number of further Receiving statuses
                // may come before the final one.
                Assert.Equal(ActionStatus.Receiving, Take(statuses));
                var done = Take(statuses);
                while (done == ActionStatus.Receiving) done = Take(statuses);
                Assert.Equal(ActionStatus.Done, done);
            }

            // The log is written into a subfolder named after the sender's address, and its
            // content matches the system's PbLog text.
            Assert.Equal(_system.LogText("PbLog"), File.ReadAllText(Path.Combine(logPath, "127.0.0.1", "PbLog.log")));
            // No zip archive named after the address is left beside that folder.
            Assert.False(File.Exists(Path.Combine(logPath, "127.0.0.1.zip")));
        }

        public void Dispose()
        {
            _remote.StopPbRemotingService();
            _system.Dispose();
            // If deleting the folder fails with IOException, the failure is ignored, so cleanup
            // cannot fail the test.
            try
            {
                Directory.Delete(_folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
