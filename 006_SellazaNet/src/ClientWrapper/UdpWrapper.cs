/*
 * Receives datagrams on a UdpClient until Handle's token is cancelled, emitting each one as a
 * DataClientNetEvent with the sender's endpoint, and sends datagrams to an explicit target. On
 * cancellation, a configured multicast group is left and the client is closed, which ends the
 * pending receive. When the loop stops, _client is set to null; IsConnected and both send methods
 * check for that.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Core;
using Sellaza.Log;

namespace Sellaza.Net.ClientWrapper
{
    public class UdpWrapper : IClientWrapper
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(UdpWrapper));

        private UdpClient _client;
        private readonly bool _isMulticast;
        /// <summary>
        /// Used only on cancellation to drop group membership; nothing here joins the group.
        /// </summary>
        private readonly IPAddress _muticastAddress;

        public UdpWrapper(UdpClient client, bool isMulticast = false, IPAddress muticastAddress = null)
        {
            _client = client;
            _isMulticast = isMulticast;
            _muticastAddress = muticastAddress;
        }

        #region IClientWrapper Members

        public IObservable<NetEvent> Handle(CancellationToken ct)
        {
            return Observable.Create<NetEvent>(async observer =>
            {
                Log.Trace("Start Handling client...");
                try
                {
                    // If registering on the token throws, the message is traced and the receive
                    // loop still runs.
                    ct.Register(() =>
                    {
                        if (_isMulticast && _muticastAddress != null)
                        {
                            _client?.DropMulticastGroup(_muticastAddress);
                        }
                        _client?.Close();
                    });
                }
                catch (Exception e)
                {
                    Log.Trace(e.Message);
                }

                while (!ct.IsCancellationRequested)
                {
                    try
                    {
                        var received = await _client.ReceiveAsync();

                        Log.Trace($"Received from from {received.RemoteEndPoint}");
                        var ne = new DataClientNetEvent(this, received.RemoteEndPoint, received.Buffer);

                        // Plain OnNext, not OnNextSafe, so an exception from the subscriber's
                        // handler reaches the catch below and ends the loop.
                        observer.OnNext(ne); 
                    }
                    catch (Exception) when (ct.IsCancellationRequested)
                    {
                        break;
                    }
                    catch (Exception e)
                    {
                        Log.Trace(e.Message);
                        break;
                    }
                }

                // No explicit OnCompleted is sent; the finished task completes the sequence.
                _client = null;
            });
        }

        public bool IsConnected => _client != null;

        public bool IsStream => false;

        #endregion

        #region IClient Members

        /// <summary>
        /// The target is passed straight to UdpClient.Send. Only a short send count becomes
        /// MissingData; socket exceptions are not caught and reach the caller.
        /// </summary>
        public SendResult Send(byte[] bytes, IPEndPoint target)
        {
            if (_client == null)
            {
                return SendResult.NotConnected;
            }

            var sent = _client.Send(bytes, bytes.Length, target);

            if (sent != bytes.Length)
            {
                return SendResult.MissingData;
            }

            return SendResult.Ok;
        }

        public async Task<SendResult> SendAsync(byte[] bytes, IPEndPoint target, CancellationToken ct)
        {
            if (_client == null)
            {
                return SendResult.NotConnected;
            }

            // Same rules as Send, awaited; the token is not passed to the UDP send.
            var sent = await _client.SendAsync(bytes, bytes.Length, target);

            return sent != bytes.Length ? SendResult.MissingData : SendResult.Ok;
        }

        #endregion
    }
}
