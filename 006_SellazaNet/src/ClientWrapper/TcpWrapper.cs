/*
 * Wraps one connected TcpClient. Handle reads its stream into a fixed-size buffer and emits each
 * non-empty read as a DataClientNetEvent holding its own copy of the bytes. It then terminates the
 * client and completes when the peer closes, the token is cancelled, or a read fails. Send,
 * SendAsync and SendFile write to the same connection and report problems as SendResult codes
 * instead of throwing. IsConnected reads only whether _client is null, and only Terminate sets it
 * to null; Close leaves the field set.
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
    public class TcpWrapper : IClientWrapper
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(TcpWrapper));

        private readonly int _bufferSize;

        private TcpClient _client;
        /// <summary>
        /// Built once in the constructor, so ToString still works after _client has been nulled.
        /// </summary>
        private readonly string _repr;

        public bool IsConnected => _client != null;
        public bool IsStream => true;

        public IPEndPoint LocalEndPoint { get; set; }

        public IPEndPoint RemoteEndPoint { get; set; }

        public TcpWrapper(TcpClient client, int bufferSize)
        {
            _repr =
                $"TCPClient {client.Client.LocalEndPoint} -> {client.Client.RemoteEndPoint}";
            _client = client;
            _bufferSize = bufferSize;
            LocalEndPoint = (IPEndPoint) client.Client.LocalEndPoint;
            RemoteEndPoint = (IPEndPoint) client.Client.RemoteEndPoint;
        }

        /// <summary>
        /// Can run twice, once from the cancellation registration and once after the read loop; the
        /// null check and the catch make the second call harmless. Closing the client also makes a
        /// pending read fail.
        /// </summary>
        private void Terminate()
        {
            try
            {
                _client?.Close();
                _client = null;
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
                // One buffer per subscription, reused for every read, which is why each read is
                // copied out below.
                var buffer = new byte[_bufferSize];
                
                try
                {
                    // The registration is disposed when the loop exits, so later cancellation no
                    // longer calls Terminate.
                    using (ct.Register(Terminate))
                    {
                        // Stops once Terminate has nulled _client; GetStream on a closed client
                        // throws and lands in the logging catch.
                        while (_client?.GetStream() is {} stream)
                        {
                            // A result of 0 means the peer has closed its sending side, which ends
                            // the loop.
                            int read = await stream.ReadAsync(buffer, 0, buffer.Length, ct);

                            if (read == 0)
                            {
                                break;
                            }

                            // The copy keeps only the bytes actually read: with a 4096-byte buffer
                            // and 10 bytes read, the event carries a 10-byte array.
                            var recvData = new byte[read];
                            Array.Copy(buffer, recvData, read);
                                
                            // The endpoint is read from _client on every event and becomes null if
                            // Terminate ran in between.
                            var result = observer.OnNextSafe(new DataClientNetEvent(this, _client?.Client.RemoteEndPoint, recvData));

                            result.MatchSome(ex => Log.Warn("DataClientNetEvent handler threw an exception", ex));
                        }
                    }

                }
                catch (Exception) when(ct.IsCancellationRequested)
                {
                }
                catch (Exception e)
                {
                    Log.Warn($"Client RemoteEndPoint {RemoteEndPoint}. Exception closed by error. Error {e.Message}");
                    Log.Debug(e.StackTrace ?? "");
                }

                // Runs on every exit path, so the socket is closed and IsConnected is false before
                // completion is signalled.
                Terminate();

                // Failures end the stream with OnCompleted, never OnError, so subscribers cannot
                // tell an error from a normal close.
                var cResult = observer.OnCompletedSafe();
                cResult.MatchSome(e => Log.Warn("Data completion handler threw an exception", e));
            });
        }

        #endregion

        /// <summary>
        /// Checks the connection, then that the file exists, then hands the file to
        /// Socket.SendFile; any exception becomes SocketException.
        /// </summary>
        public SendResult SendFile(string filePath)
        {
            if (_client == null || !_client.Connected)
            {
                return SendResult.NotConnected;
            }

            if (!System.IO.File.Exists(filePath))
            {
                return SendResult.MissingData;
            }

            try
            {
                _client.Client.SendFile(filePath);

                return SendResult.Ok;
            }
            catch (Exception)
            {
                return SendResult.SocketException;
            }
        }

        #region IClient Members

        /// <summary>
        /// The connection has one peer, so any non-null target is rejected. The checks run in a
        /// fixed order: target, then data, then connection; for example, null bytes with a non-null
        /// target returns InvalidTarget.
        /// </summary>
        public SendResult Send(byte[] bytes, IPEndPoint target)
        {
            if (target != null)
            {
                return SendResult.InvalidTarget;
            }

            if (bytes == null)
            {
                return SendResult.MissingData;
            }

            // A null _client means the client was terminated; like SendAsync, NotConnected is
            // returned in that case.
            if (_client == null || !_client.Connected)
            {
                return SendResult.NotConnected;
            }

            try
            {
                // A blocking write to the network stream; failures are reported as
                // SocketException.
                _client?.GetStream().Write(bytes, 0, bytes.Length);

                return SendResult.Ok;
            }
            catch (Exception)
            {
                return SendResult.SocketException;
            }
        }

        /// <summary>
        /// Same checks as Send. The token goes to WriteAsync, so a cancelled write also comes back
        /// as SocketException.
        /// </summary>
        public async Task<SendResult> SendAsync(byte[] bytes, IPEndPoint target, CancellationToken ct = default(CancellationToken))
        {
            if (target != null)
            {
                return SendResult.InvalidTarget;
            }

            if (bytes == null)
            {
                return SendResult.MissingData;
            }

            if (_client == null || !_client.Connected)
            {
                return SendResult.NotConnected;
            }

            try
            {
                await _client.GetStream().WriteAsync(bytes, 0, bytes.Length, ct);

                return SendResult.Ok;
            }
            catch (Exception)
            {
                return SendResult.SocketException;
            }
        }

        #endregion

        /// <summary>
        /// Closes the socket without nulling _client, so IsConnected stays true until Handle's loop
        /// ends and calls Terminate.
        /// </summary>
        public void Close()
        {
            try
            {
                _client?.Close();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        public override string ToString()
        {
            return _repr;
        }

        /// <summary>
        /// Shuts down one or both directions of the socket; exceptions from Shutdown are not caught
        /// here.
        /// </summary>
        public void ShutDown(SocketShutdown option)
        {
            _client?.Client.Shutdown(option);
        }
    }
}
