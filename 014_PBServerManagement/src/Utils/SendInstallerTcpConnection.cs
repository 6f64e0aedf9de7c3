/*
 * Runs a TCP listener that streams an installer file to connecting clients and exposes the
 * listener's traffic as observables. Events from the single Connection are synchronized and split
 * three ways: data packets parsed into PbRemotingMessage values, connected server-side clients,
 * and status events that register the client by remote IP and start a background send. Two
 * concurrent dictionaries keyed by IP hold each live client and its cancellation source; Send,
 * CloseClient, CancelClient and HasClient work through them. Cancelling the source given to the
 * constructor cancels and closes every client and raises NoClientEvent, as does closing the last
 * client.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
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
using ClientWrapper = Sellaza.Net.ClientWrapper;
using Sellaza.Net.Protocol.PbRemoting;
using PB_ServerManagement.Models;

namespace PB_ServerManagement.Utils
{
    public class SendInstallerTcpConnection : IDisposable
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(SendInstallerTcpConnection));

        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private readonly Connection _connection = new Connection();
        /// <summary>
        /// Latest connection per remote IP; a second connection from the same address replaces and
        /// closes the first.
        /// </summary>
        private readonly ConcurrentDictionary<IPAddress, ClientWrapper.TcpWrapper> _clients = new ConcurrentDictionary<IPAddress, ClientWrapper.TcpWrapper>();
        /// <summary>
        /// Cancellation source per remote IP; cancelling one shuts down the send side of that
        /// client's socket.
        /// </summary>
        private readonly ConcurrentDictionary<IPAddress, CancellationTokenSource> _tokens = new ConcurrentDictionary<IPAddress, CancellationTokenSource>();

        private readonly string _fileName;
        
        /// <summary>
        /// Buffer size handed to the listener when it is created.
        /// </summary>
        private int _bufferSize = 8192;

        public SendInstallerTcpConnection(IPEndPoint localEp, string fileName, long fileSize, CancellationTokenSource source)
        {
            _fileName = fileName;            

            // Register runs the callback at once if source is already cancelled, which then
            // happens before any NoClientEvent handler can be attached.
            source.Token.Register(() =>
            {
                foreach (var token in _tokens)
                {
                    token.Value.Cancel();
                }
                _tokens.Clear();

                foreach (var client in _clients)
                {
                    client.Value.Close();
                }
                _clients.Clear();

                NoClientEvent?.Invoke(this, EventArgs.Empty);
            });

            var connectionEvent = Observable.FromEventPattern<NetEvent>(
                h => _connection.NetEvent += h, h => _connection.NetEvent -= h)
                .Synchronize();

            // Parsing runs only for subscribers of this observable; the constructor itself does
            // not subscribe to it.
            PbRemoteMessageObservable =
                connectionEvent
                .SelectNotNull(ev => ev.EventArgs as DataClientNetEvent)
                .Where(e => e.Bytes != null)
                .Select(d =>
                {
                    var str = Encoding.UTF8.GetString(d.Bytes);
                    // Text before the last message start is dropped, so a packet carrying several
                    // messages keeps only the last one.
                    var messageStart = str.LastIndexOf("(PBRemoting,", StringComparison.InvariantCulture);
                    if (messageStart > -1)
                    {
                        str = str.Substring(messageStart);
                    }

                    // Group 1 is the first field and group 2 captures each later field. Example:
                    // (PbRemoting,<IP address>,A,B) parses the address and gives command A with
                    // arguments [B]; (PbRemoting,X,Y) gives id X with arguments [Y].
                    var match = Regex.Match(str, @"^\(PbRemoting,([^,]+)(?:,([^,]+)?)*\)$", RegexOptions.IgnoreCase);
                    if (match.Groups.Count < 3)
                    {
                        return null;
                    }

                    var id = match.Groups[1].Value;

                    PbRemotingMessage message;
                    if (IPAddress.TryParse(id, out var address))
                    {
                        // An address id with no further field has no command, so that packet
                        // yields null.
                        if (match.Groups[2].Captures.Count == 0)
                        {
                            return null;
                        }
                        message = new PbRemotingMessage(address, match.Groups[2].Captures[0].Value,
                        match.Groups[2].Captures.OfType<Capture>().Skip(1).Select(c => c.Value).ToArray());
                    }
                    else
                    {
                        message = new PbRemotingMessage(id,
                        match.Groups[2].Captures.OfType<Capture>().Select(c => c.Value).ToArray());
                    }

                    return message;
                });

            // Passes on only connected server-side clients from client events.
            TcpServerObservable = connectionEvent
                    .SelectNotNull(ev => ev.EventArgs as ClientNetEvent)
                    .Where(c => c.Client != null && c.Client.IsConnected && c.Client is ClientWrapper.TcpServerWrapper)
                    .Select(c => (ClientWrapper.TcpServerWrapper)c.Client);


            // Unlike the two observables above, this chain is subscribed here and lives until
            // Dispose.
            connectionEvent
                .SelectNotNull(ev => ev.EventArgs as StatusClientNetEvent)
                .Where(c => c.Client != null)
                .Do(c => 
                {
                    // Status events for other client kinds are ignored.
                    var client = c.Client as ClientWrapper.TcpWrapper;
                    if (client == null)
                    {
                        return;
                    }

                    var ipEp = client.RemoteEndPoint;
                    // TryUpdate swaps only if the entry still holds old, so the old socket is
                    // closed only by the call that replaced it.
                    if (_clients.TryGetValue(ipEp.Address, out var old))
                    {
                        if (_clients.TryUpdate(ipEp.Address, client, old))
                        {
                            old.Close();
                        }
                    }
                    else
                    {
                        _clients.TryAdd(ipEp.Address, client);
                    }
                    // A new source is made on each status event and replaces any earlier one
                    // stored for that IP.
                    var tokenSource = new CancellationTokenSource();
                    if (_tokens.TryGetValue(ipEp.Address, out var oldToken))
                    {
                        _tokens.TryUpdate(ipEp.Address, tokenSource, oldToken);
                    }
                    else
                    {
                        _tokens.TryAdd(ipEp.Address, tokenSource);
                    }
                    // Cancelling through CancelClient or the constructor's source half-closes the
                    // socket, so the peer sees the end of the stream.
                    tokenSource.Token.Register(() =>
                    {
                        client.ShutDown(System.Net.Sockets.SocketShutdown.Send);
                    });

                    // With no file name, clients are tracked but nothing is sent.
                    if (string.IsNullOrEmpty(_fileName))
                        return;

                    // Each transfer runs on its own task so the synchronized event chain is not
                    // held up while the file is sent.
                    var task = new Task(() =>
                    {
                        SendInstaller(client, tokenSource.Token);                        
                    }, tokenSource.Token);
                    task.Start();

                })
                .Subscribe()
                .DisposeWith(_disposable);

            // When localEp is null, IPAddress.Any with port 0 listens on every interface on a port
            // the OS chooses.
            _connection.SetConnection(TcpExtensions.ListenTcp(localEp ?? new IPEndPoint(IPAddress.Any, 0), _bufferSize));
        }
        /// <summary>
        /// The token is read only after SendFile returns, to choose the log line; a transfer in
        /// progress is stopped through the socket shutdown registered on the same token. Errors are
        /// logged and swallowed, and the client stays registered.
        /// </summary>
        private void SendInstaller(ClientWrapper.TcpWrapper client, CancellationToken ct)
        {   
            try
            {
                Log.Debug($"Sending installer file to {client}");

                client.SendFile(_fileName);

                Log.Debug($"Complete Sending installer file to {client}");
                
                Log.Debug(ct.IsCancellationRequested ? "Cancel sending installer" : "Complete sending installer");
            }
            catch (Exception e)
            {
                Log.Debug("Sending installer failed : " + e.Message);               
            }
        }

        public IObservable<PbRemotingMessage> PbRemoteMessageObservable { get; }
        public IObservable<ClientWrapper.TcpServerWrapper> TcpServerObservable { get; }
        public event EventHandler NoClientEvent;

        public void Connect()
        {
            _connection.Connect();
        }

        public void Disconnect()
        {
            Log.Debug("Disconnect");
            _connection.Disconnect();
        }

        public void Send(string message, IPAddress address)
        {
            // Messages for addresses with no registered client are dropped silently.
            if (!_clients.TryGetValue(address, out ClientWrapper.TcpWrapper client))
            {
                return;
            }

            // ASCII encoding turns each non-ASCII character into '?'.
            var data = Encoding.ASCII.GetBytes(message);

            // The client wrapper refuses an explicit target (InvalidTarget), so only the
            // connection's send, which finds the client by its endpoint, writes the bytes.
            client.Send(data, client.RemoteEndPoint);
            _connection.Send(data, client.RemoteEndPoint);
        }

        public void Dispose()
        {
            // The status subscription is disposed first, so no new client is registered while the
            // listener disconnects.
            _disposable.Dispose();
            Disconnect();
        }

        /// <summary>
        /// The emptiness check also runs when the address was not registered, so closing an unknown
        /// address with no clients left still disconnects and raises NoClientEvent.
        /// </summary>
        public void CloseClient(IPAddress clientAddress)
        {
            if(_clients.TryRemove(clientAddress, out var client))
            {
                client.Close();
            }

            if (_clients.IsEmpty)
            {
                Disconnect();
                NoClientEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Does nothing for an address without a token; otherwise it cancels first, so the send
        /// side is shut down before the client is removed and closed.
        /// </summary>
        public void CancelClient(IPAddress clientAddress)
        {
            if(_tokens.TryGetValue(clientAddress, out var cts))
            {
                cts.Cancel();
                CloseClient(clientAddress);
            }
        }

        /// <summary>
        /// True while the latest connection from that address is registered.
        /// </summary>
        public bool HasClient(IPAddress clientAddress)
        {
            return _clients.ContainsKey(clientAddress);
        }
    }
}
