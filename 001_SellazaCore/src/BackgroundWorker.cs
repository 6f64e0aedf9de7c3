using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Core
{
    /// <summary>
    /// Helper class for controlled background task execution.
    /// </summary>
    public class BackgroundWorker
    {
        /// <summary>
        /// Non-null from StartImpl until the callback ends or StopImpl runs. IsActive reads only
        /// this field.
        /// </summary>
        private CancellationTokenSource? _cts;
        /// <summary>
        /// Holds the continuation, not the callback's own task. Awaiting it therefore completes
        /// after _cts has been cleared, and it does not rethrow the callback's exception or
        /// cancellation.
        /// </summary>
        private ConfiguredTaskAwaitable _activeAwaitable;
        /// <summary>
        /// With a single permit, Start, Stop and Restart calls run one at a time, so a stop and a
        /// start never interleave.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new(1);

        /// <summary>
        /// Callback executed when no other findHandler has been defined for <see cref="StartAsync"/> or <see cref="StopAsync"/>.
        /// </summary>
        public Func<CancellationToken, Task>? DefaultFunc { get; set; }

        /// <summary>
        /// Tells whether there is code running in the background or not. Accessing this property is also thread-safe.
        /// </summary>
        public bool IsActive => _cts != null;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="defaultFunc">The default callback validated when started. Also used when <see cref="StartAsync"/>'s parameter is null or when <see cref="RestartAsync"/> and <see cref="RestartIfRunningAsync"/> are used.</param>
        public BackgroundWorker(Func<CancellationToken, Task>? defaultFunc = null) => DefaultFunc = defaultFunc;

        /// <summary>
        /// Starts any passed callback in the background.
        /// </summary>
        /// <param name="func">An optional findHandler to execute as a background task.
        /// If no parameter is specified, <see cref="DefaultFunc"/> is used instead. However, if none is defined no findHandler will be executed.</param>
        /// <param name="ct">A cancellation token useful for maximum waiting time when obtaining the lock needed to start the service.</param>
        public async Task StartAsync(Func<CancellationToken, Task>? func = null, CancellationToken ct = default)
        {
            // ct only limits the wait for the lock. The background task gets its own token from
            // _cts.
            await _semaphore.WaitAsync(ct);
            try
            {
                StartImpl(func);
            }
            finally
            {
                _semaphore.Release();
            }
        }

        #region Private Impl Methods Stop-less methods

        /// <summary>
        /// The caller must hold _semaphore.
        /// </summary>
        private void StartImpl(Func<CancellationToken, Task>? func = null)
        {
            var actualFunc = func ?? DefaultFunc;
            // Does nothing while a task is running or when no callback is available. A passed
            // callback then replaces DefaultFunc, so later restarts reuse the last started
            // callback.
            if(IsActive || actualFunc == null)
                return;
            DefaultFunc = actualFunc;
            _cts = new CancellationTokenSource();
            // The continuation runs however the callback ends (completed, faulted or cancelled)
            // and clears _cts, so IsActive turns false by itself.
            _activeAwaitable = Task.Run(() => DefaultFunc(_cts.Token), _cts.Token)
                .ContinueWith(_ => { _cts = null; })
                .ConfigureAwait(false);
        }

        #endregion Private Impl Methods

        /// <summary>
        /// Stops the background task. If none running, no exception thrown.
        /// </summary>
        /// <param name="ct">A cancellation token useful for maximum waiting time when obtaining the lock needed to stop the service.</param>
        public async Task StopAsync(CancellationToken ct = default)
        {
            await _semaphore.WaitAsync(ct);
            try
            {
                await StopImpl();
            }
            finally
            {
                _semaphore.Release();
            }
        }

        #region Private Impl Methods

        /// <summary>
        /// The caller must hold _semaphore. Cancellation is cooperative: this waits until the
        /// callback observes its token and returns.
        /// </summary>
        private async Task StopImpl()
        {
            if (!IsActive)
                return;
            _cts?.Cancel();
            await _activeAwaitable;
            _cts = null;
        }

        #endregion Private Impl Methods 

        /// <summary>
        /// If running, stops the ongoing background task and starts <see cref="DefaultFunc"/>.
        /// If not running, starts a new background task using the <see cref="DefaultFunc"/> function.
        /// </summary>
        /// <param name="ct">A cancellation token useful for maximum waiting time when obtaining the lock needed to restart the service.</param>
        public async Task RestartAsync(CancellationToken ct = default)
        {
            await _semaphore.WaitAsync(ct);
            try
            { 
                // The stop must come first, because StartImpl returns early while IsActive is
                // true.
                if(IsActive)
                    await StopImpl();
                StartImpl();
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// If running, stops the ongoing background task and starts <see cref="DefaultFunc"/>.
        /// If not running, no background task is neither stopped or started.
        /// </summary>
        /// <param name="ct">A cancellation token useful for maximum waiting time when obtaining the lock needed to restart the service.</param>
        public async Task RestartIfRunningAsync(CancellationToken ct = default)
        {
            await _semaphore.WaitAsync(ct);
            try
            { 
                if(IsActive)
                {
                    await StopImpl();
                    // Starts DefaultFunc again, which is the callback that was just stopped.
                    StartImpl();
                }
            }
            finally
            {
                _semaphore.Release();
            }
        }
    }
}
