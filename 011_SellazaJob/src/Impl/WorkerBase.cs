/*
 * Drives a job through a state machine: each Start or Stop on the current IWorkerState returns the
 * next state, and a one-slot semaphore keeps these transitions from overlapping. TIdleState sets
 * the first state, and with it whether runs use the thread pool or a dedicated thread.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Job.Impl.WorkerState;

namespace Sellaza.Job.Impl
{
    internal class WorkerBase<TIdleState> : WorkerBase<IJob, TIdleState>, IWorker
        where TIdleState : IWorkerState, new()
    {
            public WorkerBase(IJob job) : base(job) {}
    }

    internal class WorkerBase<T, TIdleState> : IWorker<T>
        where T : IJob
        where TIdleState : IWorkerState, new()
    {
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1);
        private IWorkerState _state = new TIdleState();

        public WorkerBase(T job) => Job = job;

        public T Job { get; set; }

        public bool IsStarted => _state is IActiveWorkerState;

        public async Task Start()
        {
            // Read without the semaphore. Start leaves an active run alone, whereas Restart
            // replaces it.
            if (IsStarted) return;
            await Restart();
        }

        public async Task Restart()
        {
            try
            {
                await _semaphore.WaitAsync().ConfigureAwait(false);
                // If the transition throws, _state keeps its old value.
                _state = await _state.Start(Job).ConfigureAwait(false);
            }
            finally
            {
                _semaphore.Release();
            }
        }

        public async Task Stop()
        {
            try
            {
                await _semaphore.WaitAsync().ConfigureAwait(false);
                _state = await _state.Stop().ConfigureAwait(false);
            }
            finally
            {
                _semaphore.Release();
            }
        }
    }
}
