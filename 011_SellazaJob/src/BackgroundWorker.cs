/*
 * Runs one asynchronous function at a time on the thread pool and lets callers start, stop and
 * restart it, raising Started, Stopped and ExceptionThrown along the way. The start, stop and both
 * restart methods share a one-slot semaphore, but each goes on even if it did not get the slot
 * within its timeout. A start stores its function in DefaultFunc, so a later restart with no
 * argument runs the same function again. Stop cancels the token handed to the function and then
 * waits for the continuation chain that clears _active.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job
{
    public class BackgroundWorker
    {
        /// <summary>
        /// With the default zero timeout, WaitAsync does not block: if another call holds the slot,
        /// it returns false at once.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1);

        /// <summary>
        /// Replaced on each successful start. Its token goes to both Task.Run and the function, and
        /// StopAsync cancels it.
        /// </summary>
        private CancellationTokenSource _cts;

        // ConfiguredTaskAwaitable = task.ContinueWith().ConfigureAwait()
        private ConfiguredTaskAwaitable _activeAwaitable;

        /// <summary>
        /// Set before the task is queued and cleared by its final continuation, so it can read true
        /// briefly after the function has already ended.
        /// </summary>
        private bool _active;

        public BackgroundWorker(Func<CancellationToken, Task> defaultFunc = null)
        {
            DefaultFunc = defaultFunc;
        }
        
        public async Task StartAsync(
            Func<CancellationToken, Task> func = null, TimeSpan timeout = default, CancellationToken ct = default
        )
        {
            // The body runs whether or not the slot was taken within the timeout, as the nested
            // calls in Restart need; only a slot that was taken is released.
            var entered = await _semaphore.WaitAsync(timeout, ct);
            try
            {
                var actualFunc = func ?? DefaultFunc;
                // Returns without starting when a run is already active, or when neither the
                // argument nor DefaultFunc supplies a function.
                if (_active || actualFunc == null) return;

                // Stored so RestartAsync, which passes no function, runs this one again.
                DefaultFunc = actualFunc;
                _cts = new CancellationTokenSource();
                _active = true;

                // The lambda reads DefaultFunc and _cts when it runs, not when it is queued. The
                // first continuation runs only on a fault and is cancelled otherwise. The second
                // has no options, so it runs in both cases, after ExceptionThrown, and it is the
                // task StopAsync awaits.
                _activeAwaitable = Task.Run(() => DefaultFunc(_cts.Token), _cts.Token)
                    .ContinueWith(
                        t => ExceptionThrown?.Invoke(this, t.Exception),
                        TaskContinuationOptions.OnlyOnFaulted
                    )
                    .ContinueWith(t =>
                    {
                        _active = false;
                        Stopped?.Invoke(this, EventArgs.Empty);
                    })
                    .ConfigureAwait(false);

                // Raised only after the chain is in place, so a very short function may already
                // have raised Stopped.
                Started?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                if (entered) _semaphore.Release();
            }
        }

        public async Task StopAsync(TimeSpan timeout = default, CancellationToken ct = default)
        {
            // If ct is already cancelled, WaitAsync throws before the try, so there is nothing to
            // release.
            var entered = await _semaphore.WaitAsync(timeout, ct);
            try
            {
                if (!_active) return;
                
                _cts?.Cancel();
                // This returns once _active is cleared and Stopped is raised. A fault in the
                // function was already passed to ExceptionThrown and is not rethrown here.
                await _activeAwaitable;
            }
            finally
            {
                if (entered) _semaphore.Release();
            }
        }

        public async Task RestartAsync(TimeSpan timeout = default, CancellationToken ct = default)
        {
            var entered = await _semaphore.WaitAsync(timeout, ct);
            try
            {
                if (_active) await StopAsync();
                await StartAsync();
            }
            finally
            {
                if (entered) _semaphore.Release();
            }
        }

        /// <summary>
        /// Unlike RestartAsync, this leaves an idle worker idle.
        /// </summary>
        public async Task RestartIfRunningAsync(TimeSpan timeout = default, CancellationToken ct = default)
        {
            var entered = await _semaphore.WaitAsync(timeout, ct);
            try
            {
                if (_active)
                {
                    await StopAsync();
                    await StartAsync();
                }
            }
            finally
            {
                if (entered) _semaphore.Release();
            }
        }

        public event EventHandler Started;

        public event EventHandler Stopped;
        
        public event EventHandler<AggregateException> ExceptionThrown;

        /// <summary>
        /// Set by each StartAsync that is given a function; while it is null, StartAsync without an
        /// argument does nothing.
        /// </summary>
        public Func<CancellationToken, Task> DefaultFunc { get; set; }
    }
}
