/*
 * Accepts TCP connections in a loop until Handle's token is cancelled, wrapping each one in a
 * TcpWrapper and merging all their data events into one stream. Every wrapper is kept in _clients
 * by remote endpoint, so Send can target one client or broadcast to all of them. A background loop
 * started by the constructor checks once per second for wrappers whose IsConnected is false,
 * removes them, and pushes each one to ClientObservable. That observable also receives every newly
 * accepted wrapper. Cancellation runs Terminate, which closes the clients and the listener and
 * sets _listener to null, stopping both loops.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Core;
using Sellaza.Log;
using System.Net;
using System.Net.Sockets;

namespace Sellaza.Net.ClientWrapper
{
    public class TcpServerWrapper : IClientWrapper
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(TcpServerWrapper));

        /// <summary>
        /// Not readonly because Terminate sets it to null, which is also the stop signal for
        /// CheckClientConnection.
        /// </summary>
        private TcpListener _listener;

        private readonly int _bufferSize;
        /// <summary>
        /// The same subject emits a wrapper when it is accepted and again when the poller removes
        /// it.
        /// </summary>
        private readonly Subject<TcpWrapper> _clientObservable = new Subject<TcpWrapper>();
        public IObservable<TcpWrapper> ClientObservable => _clientObservable;
        private readonly ConcurrentDictionary<IPEndPoint, TcpWrapper> _clients = new ConcurrentDictionary<IPEndPoint, TcpWrapper>();
        private bool _connected = true;

        public TcpServerWrapper(TcpListener listener, int bufferSize)
        {
            _listener = listener;
            _bufferSize = bufferSize;
            LocalEndPoint = (IPEndPoint) listener.LocalEndpoint;
            // The poll loop blocks its thread with Thread.Sleep and runs until _listener is null.
            Task.Factory.StartNew(CheckClientConnection);
        }

        private void CheckClientConnection()
        {
            while (_listener != null)
            {
                // Closed endpoints are collected first and removed in a second pass.
                var closed_clients = new List<IPEndPoint>();
                foreach (var kv in _clients)
                {
                    try
                    {
                        // TcpWrapper.IsConnected turns false only when its Terminate nulls the
                        // client, so a wrapper closed with Close stays listed until its own Handle
                        // loop ends.
                        if (!kv.Value.IsConnected)
                        {
                            closed_clients.Add(kv.Key);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                }

                foreach (var endpoint in closed_clients)
                {
                    // Retries until the key is gone; if another thread removed it first,
                    // ContainsKey turns false and the loop exits without emitting.
                    while (_clients.ContainsKey(endpoint))
                    {
                        if (_clients.TryRemove(endpoint, out var wrapper))
                        {
                            _clientObservable.OnNext(wrapper);
                            break;
                        }
                    }
                }
                
                // A disconnected client can stay in _clients for up to about a second, during
                // which Send still finds it.
                Thread.Sleep(1000);
            }
        }


        /// <summary>
        /// Runs on cancellation: it closes every client, then the listener's socket, and nulls
        /// _listener; any exception is swallowed.
        /// </summary>
        private void Terminate()
        {
            try
            {
                foreach (var client in _clients.Values)
                {
                    client.Close();
                }

                _listener?.Server.Close();
                _listener = null;
            }
            catch
            {
                // ignore
            }
        }

        #region IClientWrapper Members

        public IObservable<NetEvent> Handle(CancellationToken ct)
        {
            // Observable.Create provides a method for creating observable sequences that are customized for each individual observer.
            return Observable.Create<NetEvent>(async observer =>
            {
                // Closing the listener in Terminate makes the pending AcceptTcpClientAsync throw,
                // which the catch below turns into leaving the loop.
                ct.Register(Terminate);
                while (!ct.IsCancellationRequested)
                {
                    try
                    {
                        var client = await _listener.AcceptTcpClientAsync();
                        var wrapper = new TcpWrapper(client, _bufferSize);
                        // The wrapper is published before it is stored in _clients, so a
                        // subscriber that sends to it at once may get InvalidTarget.
                        _clientObservable.OnNext(wrapper);
                        var endpoint = (IPEndPoint) client.Client.RemoteEndPoint;
                        Log.Trace("Connected. Starting to listen to messages");
                        // Each client's Handle gets the same token, so one cancellation also ends
                        // every client's read loop.
                        wrapper.Handle(ct).Subscribe(ne =>
                        {
                            var result = observer.OnNextSafe(ne);

                            result.MatchSome(ex => Log.Warn(
                                "DataClientNetEvent handler threw an exception", ex));
                        });
                        // Set only when an existing entry for this endpoint was swapped out.
                        var replaced = false;
                        while (true)
                        {
                            if (_clients.TryGetValue(endpoint, out var w))
                            {
                                if (!_clients.TryUpdate(endpoint, wrapper, w))
                                {
                                    continue;
                                }

                                w.Close();
                                replaced = true;
                                break;
                            }

                            if (_clients.TryAdd(endpoint, wrapper))
                            {
                                break;
                            }
                        }

                        if (!replaced)
                        {
                            // The status event is raised only for endpoints that were not already
                            // present, and only after the wrapper is stored, so Send can reach it.
                            observer.OnNextSafe(new StatusClientNetEvent(wrapper));
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception, not only one caused by cancellation, ends the accept loop
                        // for good.
                        break;
                    }
                }

                // After this the task completes, which completes the merged event stream.
                _connected = false;
            });
        }

        public bool IsConnected => _connected;

        public bool IsStream => true;

        public IPEndPoint LocalEndPoint { get; set; }

        /// <summary>
        /// With a target, the bytes go to that client or InvalidTarget is returned. A null target
        /// broadcasts to every stored client, and each client's own SendResult is discarded. For
        /// example, with two clients where one returns NotConnected, the result is still Ok; only a
        /// thrown exception yields SocketException.
        /// </summary>
        public SendResult Send(byte[] bytes, IPEndPoint target)
        {
            if (target != null)
            {
                if (_clients.TryGetValue(target, out var client))
                {
                    return client.Send(bytes, null);
                }

                return SendResult.InvalidTarget;
            }

            try
            {
                foreach (var kv in _clients)
                {
                    kv.Value.Send(bytes, null);
                }
            }
            catch (Exception)
            {
                return SendResult.SocketException;
            }

            return SendResult.Ok;
        }

        /// <summary>
        /// Unlike Send, there is no broadcast: a null target returns MissingTarget.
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
