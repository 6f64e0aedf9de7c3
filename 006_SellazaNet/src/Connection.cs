/*
 * Keeps a client connection alive in a background loop. A supplied factory opens a client wrapper,
 * and every event that wrapper produces is raised again through NetEvent. When the wrapper's
 * stream ends or fails, the loop waits a back-off interval and calls the factory again until its
 * token is cancelled. The current client is held in _client, which IsConnected, IsStream and the
 * send methods read, and a one-slot semaphore makes the sends run one at a time.
 */
using System;
using System.Net;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Core;
using Sellaza.Log;

namespace Sellaza.Net
{
    public class Connection : IClient, IConnection
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(Connection));

        public event EventHandler<NetEvent> NetEvent;

        /// <summary>
        /// Holds the live wrapper while connected, null between attempts and before the first one,
        /// and a NullClient after the loop exits.
        /// </summary>
        IClient _client;

        /// <summary>
        /// Raises NetEvent with this connection as the sender; it is also the ForEachAsync
        /// callback, so it runs once for each event from the client's stream.
        /// </summary>
        protected void OnNetEvent(NetEvent netEvent)
        {
            if (netEvent is DataClientNetEvent dataNetEvent) Log.Trace($"Received from from {dataNetEvent.RemoteEndPoint}");
            NetEvent?.Invoke(this, netEvent);
        }

        private readonly Core.BackgroundWorker _worker = new Core.BackgroundWorker();
        private readonly SemaphoreSlim _sendSemaphore = new SemaphoreSlim(1);

        private const double _initialWait = 5;
        /// <summary>
        /// Static, so every Connection instance shares one retry counter and any instance's reset
        /// restarts the cycle for all.
        /// </summary>
        private static int _waitCounter = 0;

        /// <summary>
        /// The counter is bumped on each check, so after a reset the first call returns the passed
        /// value, which is the 5 ms initial wait. Calls two through eighteen return 5 s, and every
        /// later call returns 60 s.
        /// </summary>
        private static TimeSpan CalcInterval(double milisec)
        {
            if (_waitCounter++ == 0)
                return TimeSpan.FromMilliseconds(milisec);
            if (_waitCounter++ < 36)
                return TimeSpan.FromMilliseconds(5000);
            return TimeSpan.FromMilliseconds(60000);
        }

        /// <summary>
        /// Called at loop start and after each successful connect, so the first retry after a
        /// dropped connection waits only 5 ms.
        /// </summary>
        private TimeSpan ResetReconnectCycle()
        {
            _waitCounter = 0;
            return TimeSpan.FromMilliseconds(_initialWait);
        }

        private readonly Func<TimeSpan, TimeSpan> _backOffStrategy = t
            => CalcInterval(t.TotalMilliseconds);

        public Connection(Func<CancellationToken, Task<IClientWrapper>> factory = null)
        {
            SetConnection(factory);
        }

        /// <summary>
        /// A null factory is ignored and leaves any installed loop in place; otherwise a loop built
        /// from it replaces the worker's function, and the restart task is not awaited.
        /// </summary>
        public void SetConnection(Func<CancellationToken, Task<IClientWrapper>> factory)
        {
            if (factory == null)
            {
                return;
            }

            _worker.DefaultFunc = ConnectorFactory(factory);
            _worker.RestartIfRunningAsync();
        }

        /// <summary>
        /// These three return at once without awaiting the worker's task; the Async versions below
        /// await it.
        /// </summary>
        public void Connect()
        {
            _worker.StartAsync();
        }

        public void Reconnect()
        {
            _worker.RestartAsync();
        }

        public void Disconnect()
        {
            _worker.StopAsync();
        }

        public async Task ConnectAsync()
        {
            await _worker.StartAsync().ConfigureAwait(false);
        }

        public async Task ReconnectAsync()
        {
            await _worker.RestartAsync().ConfigureAwait(false);
        }

        public async Task DisconnectAsync()
        {
            await _worker.StopAsync().ConfigureAwait(false);
        }

        private Func<CancellationToken, Task> ConnectorFactory(Func<CancellationToken, Task<IClientWrapper>> factory) =>
            async (ct) =>
            {
                var waitTime = ResetReconnectCycle();

                Log.Trace("Connection loop started");

                try
                {
                    // Announces the start of the loop before the first attempt.
                    OnNetEvent(new ConnectionNetEvent(this));

                    // After each attempt the loop asks the back-off strategy for the next wait and
                    // repeats while ct.Wait returns false.
                    do
                    {
                        try
                        {
                            Log.Trace("Connecting...");

                            // Each attempt gets a fresh client from the factory, which is passed
                            // the loop's token.
                            IClientWrapper result = await factory(ct);
                            _client = result;

                            OnNetEvent(new StatusClientNetEvent(result));

                            Log.Trace("Connected. Starting to listen to messages");

                            // Reset only after a successful open, so repeated failures keep
                            // stretching the wait.
                            waitTime = ResetReconnectCycle();

                            // Holds this attempt open until the client's event stream completes or
                            // throws.
                            await result.Handle(ct).ForEachAsync(OnNetEvent);

                            Log.Trace("Connection stopped (clean)");
                        }
                        catch (Exception) when (ct.IsCancellationRequested)
                        {
                            // On cancellation the loop ends without waiting again, whatever
                            // exception the shutdown raised.
                            Log.Trace("Connection stopped (via ct, clean)");
                            return;
                        }
                        catch (Exception e)
                        {
                            Log.Trace("Connection stopped (exception). Error : " + e.Message);
                        }
                        finally
                        {
                            // Reports the drop with the same client that was announced, then
                            // clears it so IsConnected reads false during the wait.
                            if (_client != null)
                            {
                                OnNetEvent(new StatusClientNetEvent(_client));
                                _client = null;
                            }
                        }
                    } while (!await ct.Wait(waitTime = _backOffStrategy(waitTime)));
                }
                finally
                {
                    Log.Trace("Connection loop ended");
                    // After the loop _client is a NullClient rather than null, and the closing
                    // ConnectionNetEvent follows.
                    _client = new NullClient();
                    OnNetEvent(new ConnectionNetEvent(this));
                }
            };

        public bool IsActive => _worker.IsActive;

        /// <summary>
        /// A null _client, between attempts or before the first connect, reads as not connected.
        /// </summary>
        public bool IsConnected => _client?.IsConnected ?? false;

        public bool IsStream => _client?.IsStream ?? false;

        public SendResult Send(byte[] bytes, IPEndPoint target = null)
        {
            // The semaphore is shared with SendAsync, so at most one send of either kind runs at a
            // time; this caller blocks synchronously while it waits.
            _sendSemaphore.Wait();
            try
            {
                // Both null and the NullClient left after the loop land here, because neither is a
                // wrapper.
                if (!(_client is IClientWrapper client))
                    return SendResult.NotConnected;

                var result = client.Send(bytes, target);
                return result;
            }
            finally
            {
                _sendSemaphore.Release();
            }
        }

        public async Task<SendResult> SendAsync(byte[] bytes, IPEndPoint target = null,
            CancellationToken ct = default(CancellationToken))
        {
            // If ct cancels the wait, the exception is thrown before the try, so the finally does
            // not release a slot that was never taken.
            await _sendSemaphore.WaitAsync(ct);
            try
            {
                if (!(_client is IClientWrapper client))
                    return SendResult.NotConnected;

                var result = await client.SendAsync(bytes, target, ct);
                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                _sendSemaphore.Release();
            }
        }
    }
}
