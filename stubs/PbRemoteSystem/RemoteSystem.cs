// Stand-in for a remote media-server system: it answers the status request with its status reply
// and plays the system's side of remote install (receives the streamed installer into its files
// folder and adds the version its name carries), uninstall (removes the version) and log transfer
// (sends a zip of its log), all through 006's message builders. Its status and installed-versions
// replies come from its own version lists; the status names the last installed versions. It
// listens on one UDP end point (a group address is joined) and answers each request at the
// address it came from.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.Net.Protocol.PbRemoting;
using Sellaza.Net.Util;

namespace PbRemoteSystem
{
    public class RemoteSystem : IDisposable
    {
        private static readonly TimeSpan Pause = TimeSpan.FromMilliseconds(500);
        private readonly PbRemoteMessageUtil _messages = new PbRemoteMessageUtil();
        private readonly IPEndPoint _listen;
        private readonly string _filesPath;
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();
        private UdpClient _udp;

        public RemoteSystem(IPEndPoint listen, IPAddress address, string alias, string filesPath)
        {
            _listen = listen;
            _filesPath = filesPath;
            Directory.CreateDirectory(filesPath);
            Status = new PbStatusReplyMessage
            {
                AliasName = alias,
                // A plain copy: the converter writes IPAddress itself, not the read-only kind.
                IpAddress = new IPAddress(address.GetAddressBytes()),
                SubnetMask = "255.255.255.0",
                Gateway = "0.0.0.0",
                MacAddress = "02:00:00:00:00:01",
                NetworkConnectionSpeed = "1 GBit/s",
                GpuName = "Stand-in GPU",
                GraphicsCardDriverVersion = "1.0",
                PbStatus = "Running",
                WdStatus = "Running",
                AvailableDiskSpace = $"{new DriveInfo(Path.GetFullPath(filesPath)).AvailableFreeSpace / 1000000000} GB",
                OutputResolution1 = "1920x1080@60",
                Fps = "60",
                Domain = "0",
                OsVersion = Environment.OSVersion.ToString(),
                MenuVersion = "7.3.0"
            };
            UpdateVersions();
        }

        public IPAddress Address => Status.IpAddress;

        /// <summary>
        /// What the status reply carries.
        /// </summary>
        public PbStatusReplyMessage Status { get; }

        public List<string> InstalledPbVersions { get; } = new List<string> { "8.3.0" };

        public List<string> InstalledWdVersions { get; } = new List<string> { "6.5.2" };

        private List<string> Installed(PbApplications app) => app == PbApplications.WidgetDesigner ? InstalledWdVersions : InstalledPbVersions;

        private void UpdateVersions()
        {
            Status.PbVersion = InstalledPbVersions.LastOrDefault() ?? "";
            Status.WdVersion = InstalledWdVersions.LastOrDefault() ?? "";
        }

        public void Start()
        {
            _udp = new UdpClient();
            _udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _udp.Client.Bind(_listen);
            if ((_listen.Address.GetAddressBytes()[0] & 0xF0) == 0xE0)
            {
                _udp.JoinMulticastGroup(_listen.Address);
            }

            Task.Run(Receive);
        }

        private async Task Receive()
        {
            while (!_stop.IsCancellationRequested)
            {
                UdpReceiveResult datagram;
                try
                {
                    datagram = await _udp.ReceiveAsync();
                }
                catch (Exception)
                {
                    return;
                }

                var message = RemoteConnection.Parse(Encoding.UTF8.GetString(datagram.Buffer));
                if (message == null || (message.IPAddress != null && !message.IPAddress.Equals(Address)))
                {
                    continue;
                }

                Console.WriteLine($"{Address}: {message}");
                try
                {
                    Handle(message, datagram.RemoteEndPoint);
                }
                catch (Exception e)
                {
                    Console.WriteLine($"{message.Command}: {e.Message}");
                }
            }
        }

        private void Handle(PbRemotingMessage message, IPEndPoint sender)
        {
            var args = message.Arguments;
            switch (message.Command)
            {
                case "StatusRequest":
                    Reply("(PBRemoting," + RemoteConnection.StatusReply + "," +
                          JsonConvert.SerializeObject(Status, new IpAddressConverter()) + ")", sender);
                    break;
                case "PBInstalledVersionsRequest":
                    Reply(_messages.GetPbInstalledVersionsReplyMessage(IPAddress.Parse(args[0]), Address,
                        InstalledPbVersions, InstalledWdVersions), sender);
                    break;
                case "PBDeviceDetailsRequest":
                    Reply(_messages.GetPbDeviceDetailsReplyMessage(IPAddress.Parse(args[0]),
                        JsonConvert.SerializeObject(Details(), new IpAddressConverter())), sender);
                    break;
                case "PbAppInstallRequest":
                    Run(() => Install(Server(args), args[2], long.Parse(args[3]), (PbApplications)Enum.Parse(typeof(PbApplications), args[6])));
                    break;
                case "PbAppUninstallRequest":
                    Run(() => Uninstall(Server(args), (PbApplications)Enum.Parse(typeof(PbApplications), args[2]), args[3]));
                    break;
                case "PbLogRequest":
                case "WdLogRequest":
                case "PbMenuLogRequest":
                    Run(() => SendLog(Server(args), message.Command.Replace("Request", "")));
                    break;
            }
        }

        private static IPEndPoint Server(string[] args) => new IPEndPoint(IPAddress.Parse(args[0]), int.Parse(args[1]));

        private void Reply(string text, IPEndPoint to)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            _udp.Send(bytes, bytes.Length, to);
        }

        private static void Run(Action transfer) => Task.Run(() =>
        {
            try
            {
                transfer();
            }
            catch (Exception e)
            {
                Console.WriteLine($"transfer failed: {e.Message}");
            }
        });

        /// <summary>
        /// Takes the installer the server streams, then reports received, verifying and installed;
        /// a whole installer adds the version in its name (the menu's sets the menu version).
        /// </summary>
        private void Install(IPEndPoint server, string fileName, long fileSize, PbApplications app)
        {
            using (var client = new TcpClient())
            {
                client.Connect(server);
                var stream = client.GetStream();
                long received = 0;
                using (var file = File.Create(Path.Combine(_filesPath, fileName)))
                {
                    var buffer = new byte[8192];
                    while (received < fileSize)
                    {
                        var read = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, fileSize - received));
                        if (read == 0) break;
                        file.Write(buffer, 0, read);
                        received += read;
                    }
                }

                Send(stream, _messages.GetPbInstallerFeedbackMessage(server.Address, Address, fileName, received));
                Send(stream, _messages.GetPbInstallerReceivedFeedbackMessage(server.Address, Address, fileName, received));
                Send(stream, _messages.GetPbVerifyInstallerFeedbackMessage(server.Address, Address, fileName, received));
                if (received == fileSize)
                {
                    var version = Regex.Match(Path.GetFileNameWithoutExtension(fileName), @"\d+(\.\d+)+").Value;
                    if (app == PbApplications.PbMenu) Status.MenuVersion = version;
                    else if (!Installed(app).Contains(version)) Installed(app).Add(version);
                    UpdateVersions();
                }

                Send(stream, _messages.GetPbInstallationCompleteFeedbackMessage(server.Address, Address,
                    received == fileSize ? 0 : 1, fileName, received));
                WaitForClose(stream);
            }
        }

        /// <summary>
        /// Removes the version if it is installed; success tells whether it was.
        /// </summary>
        private void Uninstall(IPEndPoint server, PbApplications app, string version)
        {
            using (var client = new TcpClient())
            {
                client.Connect(server);
                var stream = client.GetStream();
                Send(stream, _messages.GetUninstallRequestReceivedMessage(Address, app, version));
                Send(stream, _messages.GetUninstallingFeedbackMessage(Address, app, version));
                var removed = Installed(app).Remove(version);
                UpdateVersions();
                Send(stream, _messages.GetUninstallationCompleteFeedbackMessage(Address, app, version, removed));
                WaitForClose(stream);
            }
        }

        /// <summary>
        /// Sends the size, the zip of this system's log, then completion, each part on its own.
        /// </summary>
        private void SendLog(IPEndPoint server, string kind)
        {
            var fileName = kind + ".zip";
            byte[] zip;
            using (var memory = new MemoryStream())
            {
                using (var archive = new ZipArchive(memory, ZipArchiveMode.Create))
                using (var writer = new StreamWriter(archive.CreateEntry(kind + ".log").Open()))
                {
                    writer.Write(LogText(kind));
                }

                zip = memory.ToArray();
            }

            using (var client = new TcpClient())
            {
                client.Connect(server);
                var stream = client.GetStream();
                Send(stream, _messages.GetPbLogInfoMessage(server.Address, Address, fileName, zip.Length));
                stream.Write(zip, 0, zip.Length);
                Thread.Sleep(Pause);
                Send(stream, _messages.GetPbSendLogCompleteMessage(server.Address, Address, fileName, zip.Length));
                WaitForClose(stream);
            }
        }

        public string LogText(string kind) => $"{Status.AliasName} ({Address}) {kind} log";

        private PbDeviceDetailsReplyMessage Details() => new PbDeviceDetailsReplyMessage
        {
            IpAddress = Address,
            ComputerName = Status.AliasName,
            OsVersion = Status.OsVersion,
            GpuName = Status.GpuName,
            DriverVersion = Status.GraphicsCardDriverVersion,
            PbVersion = Status.PbVersion,
            PbStatus = Status.PbStatus,
            PbFps = Status.Fps,
            WdVersion = Status.WdVersion,
            WdStatus = Status.WdStatus,
            MenuVersion = Status.MenuVersion,
            NetworkDetails = new List<string> { $"{Address} / {Status.SubnetMask}" },
            Outputs = new Dictionary<string, string> { { "Output 1", Status.OutputResolution1 } },
            DiskDetails = new List<string> { Status.AvailableDiskSpace }
        };

        /// <summary>
        /// Each message goes out alone, as the other side reads one message per chunk.
        /// </summary>
        private static void Send(Stream stream, string message)
        {
            var bytes = Encoding.ASCII.GetBytes(message);
            stream.Write(bytes, 0, bytes.Length);
            Thread.Sleep(Pause);
        }

        /// <summary>
        /// The other side closes the connection once it has the result.
        /// </summary>
        private static void WaitForClose(NetworkStream stream)
        {
            stream.ReadTimeout = 10000;
            try
            {
                while (stream.Read(new byte[256], 0, 256) > 0)
                {
                }
            }
            catch (IOException)
            {
            }
        }

        public void Dispose()
        {
            _stop.Cancel();
            _udp?.Close();
        }
    }
}
