/*
 * Receives one zipped log file from a remote client over a TCP listener and unpacks it into a
 * folder named after the client's address. Incoming network events are serialized. Each data chunk
 * is then either a text control message of the form (PbRemoting,...) or raw file bytes, and raw
 * bytes go into a blocking queue and drive progress events. A PbSendLogInfo message supplies the
 * size and starts a background writer that drains the queue into <logPath>/<client>.zip until that
 * many bytes are written. A later PbSendLogComplete waits for the writer, extracts the archive,
 * deletes the zip and disconnects. File bytes that arrive before the info message stay queued and
 * are written once the writer starts.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Core;
using Sellaza.Log;
using Sellaza.Net;
using Sellaza.Net.ClientWrapper;
using Sellaza.Net.Protocol.PbRemoting;


namespace PB_ServerManagement.Utils
{
    public class TcpLogReceiverConnection : IDisposable
    {
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private static readonly ILog Log = LogManager.GetLog(typeof(TcpLogReceiverConnection));

        private readonly Connection _connection = new Connection();
        private readonly string _logPath;
        private readonly IPAddress _clientAddress;
        /// <summary>
        /// Running total of file-data bytes; it is a double so the progress ratio below is not
        /// integer division.
        /// </summary>
        private double _receivedBytes;
        /// <summary>
        /// Set once the writer starts, so any repeated PbSendLogInfo message is ignored.
        /// </summary>
        private bool _writeStarted;
        /// <summary>
        /// Expected zip size from PbSendLogInfo; it stays zero until then, and while it is zero the
        /// progress percentage stays at 0.
        /// </summary>
        private long _fileSize;
        /// <summary>
        /// Hands data chunks from the network event handler to the writer task.
        /// </summary>
        private readonly BlockingCollection<byte[]> _queue = new BlockingCollection<byte[]>();
        /// <summary>
        /// The writer task that PbSendLogComplete waits on before extracting.
        /// </summary>
        private Task _writeTask;


        public IPAddress ClientAddress => _clientAddress;

        public event LogReceiveStat LogReceiveStatEvent;
        public event LogCompleteStatus LogReceiveCompleteEvent;
        public event EventHandler FileTransferCompleteEvent;
        /// <summary>
        /// Cancels both the writer's blocking Take and the wait in PbSendLogComplete.
        /// </summary>
        internal CancellationTokenSource Source { get; }

        /// <summary>
        /// On the receiving path the third argument carries the progress percentage computed in the
        /// constructor, not a byte count.
        /// </summary>
        public delegate void LogReceiveStat(IPAddress address, ViewModels.ActionStatus status, long size);
        public delegate void LogCompleteStatus(IPAddress address, ViewModels.ActionStatus status);

        public TcpLogReceiverConnection(string path, IPEndPoint localEp, IPAddress clientAddress)
        {
            _logPath = path;
            _clientAddress = clientAddress;
            Source = new CancellationTokenSource();
            // Synchronize serializes notifications, so the handler below never runs concurrently
            // with itself and the fields it updates need no locks.
            var netEvents = Observable.FromEventPattern<NetEvent>(h => _connection.NetEvent += h, h => _connection.NetEvent -= h)
                .Synchronize();

            // Publishes each connected TCP server wrapper seen in a client event.
            TcpServerObservable = netEvents
                .SelectNotNull(ev => ev.EventArgs as ClientNetEvent)
                .Where(c => c.Client != null && c.Client.IsConnected && c.Client is TcpServerWrapper)
                .Select(c => (TcpServerWrapper)c.Client);

            netEvents
                .SelectNotNull(ev => ev.EventArgs as DataClientNetEvent)
                .Where(e => e.Bytes != null)
                .Do(data => {
                    var match = Regex.Match(Encoding.UTF8.GetString(data.Bytes), @"^\(PbRemoting,([^,]+)(?:,([^,]+)?)*\)$", RegexOptions.IgnoreCase);
                    if (!match.Success)
                    {
                        _receivedBytes += data.Bytes.Length;
                        _queue.Add(data.Bytes);

                        var receivedBytesPercent = 0D;
                        if (_fileSize != 0)
                        {
                            // Maps the transfer onto 5 to 90 percent, leaving room for the final
                            // Done at 100; for example, 512 of 2048 bytes gives 5 + 0.25 × 85 =
                            // 26.25, which is reported as 26.
                            receivedBytesPercent = 5D + _receivedBytes / _fileSize * 85;
                        }
                        LogReceiveStatEvent?.Invoke(_clientAddress, ViewModels.ActionStatus.Receiving, (long)receivedBytesPercent);

                        return;
                    }
                    PbRemotingMessage packet;

                    var command = match.Groups[1].Value;
                    // When the first field parses as an IP address, the message targets that
                    // client and the command is the next field; with no further field the message
                    // is dropped.
                    if (IPAddress.TryParse(match.Groups[1].Value, out var broadcastClient))
                    {
                        if (match.Groups[2].Captures.Count == 0)
                        {
                            return;
                        }
                        command = match.Groups[2].Captures[0].Value;

                        packet = new PbRemotingMessage(
                            broadcastClient,
                            match.Groups[2].Captures[0].Value,
                            match.Groups[2].Captures.OfType<Capture>().Skip(1).Select(c => c.Value).ToArray());
                    }
                    else
                    {
                        packet = new PbRemotingMessage(command, match.Groups[2].Captures.OfType<Capture>().Select(c => c.Value).ToArray());
                    }

                    switch (command)
                    {
                        case "PbSendLogInfo":

                            if (_writeStarted)
                            {
                                return;
                            }

                            // The arguments are remote IP, file name and size in bytes, in that
                            // order.
                            if (!IPAddress.TryParse(packet.Arguments[0], out var remoteIp))
                            {
                                Log.Error($"{packet.Command} : Arguments type error (RemoteIp)");
                                return;
                            }

                            var fileName = packet.Arguments[1];

                            // out writes straight into _fileSize, so progress uses the new size
                            // from the next chunk on; a failed parse leaves it at 0.
                            if (!long.TryParse(packet.Arguments[2], out _fileSize))
                            {
                                Log.Error($"{packet.Command} : Arguments type error (RemotePort)");
                                return;
                            }

                            // A zero-length file starts no writer.
                            if (_fileSize == 0)
                            {
                                return;
                            }

                            // WriteQueue contains no await, so it runs to completion inside this
                            // task, and waiting on _writeTask covers the whole write.
                            var task = new Task(() =>
                            {
                                // write tcp stream to a file
                                WriteQueue(Source.Token, _fileSize, fileName);
                            });
                            task.Start();
                            _writeTask = task;
                            _writeStarted = true;
                            break;
                        case "PbSendLogComplete":
                            
                            try
                            {
                                // This is the same path that WriteQueue writes to.
                                var pathToZipFile = Path.Combine(_logPath, _clientAddress.ToString()) + ".zip";
                                var strFolder = Path.Combine(_logPath, _clientAddress.ToString());
                                // Wait until the writer has drained the queue and closed the zip.
                                _writeTask?.Wait(Source.Token);
                                // Extraction throws if any entry resolves outside the folder or a
                                // target file already exists. The catch below then skips the Done
                                // event, the zip deletion and the disconnect.
                                ExtractArchive(pathToZipFile, strFolder);

                                LogReceiveStatEvent?.Invoke(_clientAddress, ViewModels.ActionStatus.Done, 100);

                                File.Delete(pathToZipFile);

                                Disconnect();
                            }
                            catch (Exception e)
                            {
                                Log.Info(e.Message);
                            }
                            break;
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);

            // Listens on the given endpoint, or on all interfaces with an OS-chosen port when
            // localEp is null.
            _connection.SetConnection((localEp ?? new IPEndPoint(IPAddress.Any, 0)).ListenTcp(8192));
        }

        private static void ExtractArchive(string zipPath, string destination)
        {
            // Creating the folder first lets GetFullPath produce the canonical root that every
            // entry is checked against.
            var root = Path.GetFullPath(Directory.CreateDirectory(destination).FullName);
            // The trailing separator keeps a sibling such as logs\ab from passing the prefix test
            // for logs\a.
            var rootWithSeparator = root.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? root
                : root + Path.DirectorySeparatorChar;

            using (var archive = ZipFile.OpenRead(zipPath))
            {
                // This first pass checks every entry before anything is written, so an entry
                // resolving outside the folder, for example through .., stops the extraction with
                // nothing extracted.
                foreach (var entry in archive.Entries)
                {
                    var target = Path.GetFullPath(Path.Combine(root, entry.FullName));
                    if (!target.StartsWith(rootWithSeparator, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new IOException($"Archive entry '{entry.FullName}' lies outside the target folder.");
                    }
                }

                foreach (var entry in archive.Entries)
                {
                    var target = Path.GetFullPath(Path.Combine(root, entry.FullName));
                    // An entry with an empty Name is a directory entry and only creates its
                    // folder.
                    if (string.IsNullOrEmpty(entry.Name))
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }

                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    // overwrite is false, so a file left from an earlier extraction makes this
                    // throw an IOException.
                    entry.ExtractToFile(target, false);
                }
            }
        }

        private async Task WriteQueue(CancellationToken ct, long fileSize, string fileName)
        {
            // With no log path nothing is written, and FileTransferCompleteEvent is not raised.
            if (string.IsNullOrEmpty(_logPath))
            {
                return;
            }

            var filePath = Path.Combine(_logPath, _clientAddress.ToString()) + ".zip";

            // A leftover zip from an earlier transfer is replaced.
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            var writtenBytes = 0;

            using (var stream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write))
            {
                while (!ct.IsCancellationRequested)
                {
                    try
                    {
                        // Blocks until a chunk arrives. On cancellation Take throws, the catch
                        // logs it, and the loop condition then ends the loop.
                        var bytes = _queue.Take(ct);

                        stream.Write(bytes, 0, bytes.Length);
                        writtenBytes += bytes.Length;

                        // Stops once the written bytes reach fileSize; any chunks queued after
                        // that are left in the queue.
                        if (writtenBytes < fileSize)
                        {
                            continue;
                        }
                        Log.Info("File Transfer Complete.");
                        break;
                    }
                    catch (Exception e)
                    {
                        Log.Error(e.Message);
                    }
                }
            }
            // Raised after the file is closed, whether the loop ended on size or on cancellation.
            FileTransferCompleteEvent?.Invoke(this, EventArgs.Empty);
        }

        public void Connect()
        {
            _connection.Connect();
        }

        /// <summary>
        /// Reports Failed when cancelled and Done otherwise, before the connection is closed. Dispose
        /// also ends up here, so it reports Done too.
        /// </summary>
        public void Disconnect(bool isCanceled = false)
        {
            Log.Debug("Disconnect!");
            LogReceiveCompleteEvent?.Invoke(ClientAddress,
                isCanceled ? ViewModels.ActionStatus.Failed : ViewModels.ActionStatus.Done);
            _connection.Disconnect();
        }

        public void Send(string message)
        {
            // Outgoing messages are encoded as ASCII, while incoming control messages are decoded
            // as UTF-8.
            var bytes = Encoding.ASCII.GetBytes(message);
            _connection.Send(bytes);
        }

        public void Dispose()
        {
            // Ends the data subscription before the connection is closed.
            _disposable.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Built in the constructor from the same serialized event stream.
        /// </summary>
        public IObservable<TcpServerWrapper> TcpServerObservable { get; }
    }
}
