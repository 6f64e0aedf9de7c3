/*
 * Keeps each accepted client in _clients under its remote endpoint so that Send and SendAsync can
 * route bytes to it by endpoint. Each connection is wrapped in a TcpWrapper and its events are
 * forwarded to the subscriber, with handler exceptions logged as warnings instead of ending the
 * stream. A second connection from an endpoint that is already stored replaces the stored wrapper
 * and closes the old one. The subscription's task stays pending until the inner wrapper's stream
 * completes or fails.
 */
using System;
using System.Collections.Concurrent;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Core;
using Sellaza.Log;
using System.Net;
using System.Net.Sockets;

namespace Sellaza.Net.ClientWrapper
{
    /// <summary>
    /// Server side that accepts exactly one TCP connection per subscription to Handle and then
    /// relays that client's events; once that client's stream ends, IsConnected turns false.
    /// </summary>
    public class TcpServerSingleClientWrapper : IClientWrapper
    {
        private static readonly ILog Log =
            LogManager.GetLog(typeof(TcpServerSingleClientWrapper));

        private readonly int _bufferSize;
        private readonly TcpListener _listener;
        private readonly ConcurrentDictionary<IPEndPoint, TcpWrapper> _clients = new ConcurrentDictionary<IPEndPoint, TcpWrapper>();
        /// <summary>
        /// Starts true, so IsConnected reports true before any client has connected; only the end
        /// of Handle's body sets it false.
        /// </summary>
        private bool _connected = true;

        public TcpServerSingleClientWrapper(TcpListener listener, int bufferSize)
        {
            _listener = listener;
            _bufferSize = bufferSize;
            // TcpListener exposes LocalEndpoint as a plain EndPoint, so it is cast to reach the
            // address and port.
            LocalEndPoint = (IPEndPoint) listener.LocalEndpoint;
        }

        #region IClientWrapper Members

        public IObservable<NetEvent> Handle(CancellationToken ct)
        {
            // Observable.Create provides a method for creating observable sequences that are customized for each individual observer.
            return Observable.Create<NetEvent>(async observer =>
            {
                try
                {
                    // There is no accept loop here, so one subscription serves exactly one client;
                    // a failed accept falls into the empty catch and marks the wrapper
                    // disconnected.
                    var client = await _listener.AcceptTcpClientAsync();
                    var wrapper = new TcpWrapper(client, _bufferSize);
                    var endpoint = (IPEndPoint) client.Client.RemoteEndPoint;
                    Log.Trace("Connected. Starting to listen to messages");
                    // Completed on both error and completion of the inner stream, so the await
                    // below never rethrows the inner error; TrySetResult tolerates a second call.
                    var done = new TaskCompletionSource<bool>();
                    wrapper.Handle(ct).Subscribe(ne =>
                    {
                        // OnNextSafe's result is checked with MatchSome, and any exception it
                        // carries from the subscriber's handler is logged rather than tearing down
                        // the read loop.
                        var result = observer.OnNextSafe(ne);

                        result.MatchSome(ex => Log.Warn(
                            "DataClientNetEvent handler threw an exception", ex));
                    }, ex => done.TrySetResult(true), () => done.TrySetResult(true));
                    // Compare-and-swap loop: TryUpdate swaps only if the entry still equals w, and
                    // TryAdd only if no entry exists, so losing a race to another thread just
                    // retries.
                    while (true)
                    {
                        if (_clients.TryGetValue(endpoint, out var w))
                        {
                            if (!_clients.TryUpdate(endpoint, wrapper, w))
                            {
                                continue;
                            }

                            // The replaced wrapper is closed only after the swap, so Send never
                            // finds a wrapper that has already been closed under this endpoint.
                            w.Close();
                            break;
                        }

                        if (_clients.TryAdd(endpoint, wrapper))
                        {
                            break;
                        }
                    }

                    // Keeps the Observable.Create task pending; when it finishes, the returned
                    // sequence completes.
                    await done.Task;
                }
                catch (Exception)
                {
                }

                // Reached once the accepted client's stream ends, or on failure.
                _connected = false;
            });
        }

        public bool IsConnected => _connected;

        public bool IsStream => true;

        public IPEndPoint LocalEndPoint { get; set; }

        /// <summary>
        /// A null target gives MissingTarget and an unknown endpoint gives InvalidTarget; the call
        /// is passed on with a null target because TcpWrapper rejects any non-null one.
        /// </summary>
        public SendResult Send(byte[] bytes, IPEndPoint target)
        {
            if (target == null)
            {
                return SendResult.MissingTarget;
            }

            if (_clients.TryGetValue(target, out var client))
            {
                return client.Send(bytes, null);
            }

            return SendResult.InvalidTarget;
        }

        /// <summary>
        /// Same routing checks as Send, but the write is awaited and the token is passed to the
        /// client's write.
        /// </summary>
        public async Task<SendResult> SendAsync(byte[] bytes, IPEndPoint target, CancellationToken ct)
        {
            if (target == null)
            {
                return SendResult.MissingTarget;
            }

            if (!_clients.TryGetValue(target, out var client))
            {
                return SendResult.InvalidTarget;
            }

            var res = await client.SendAsync(bytes, null, ct);
            return res;
        }

        #endregion
    }
}
