/*
 * Active state that runs its job on the thread pool under a token it owns. Start and Stop cancel
 * that token, wait for the run to end, and then return a new active state or an idle one, so each
 * run gets its own token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Impl.WorkerState {
    internal class ActiveTaskWorkerState : IActiveWorkerState
    {  
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly Task _task;
        
        public ActiveTaskWorkerState(IJob job)
        {
            // A null job gives an already completed task, so the transitions have nothing to wait
            // for.
            _task = job == null ? Task.FromResult<object>(null) : Task.Run(() => job.Run(_cts.Token), _cts.Token);
        }

        public async Task<IWorkerState> Start(IJob job)
        {
            _cts.Cancel();
            try
            {
                // A cancellation exception counts as a normal end, whether it comes from the job
                // or from Task.Run cancelled before the job began; any other exception propagates.
                await _task.ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            return new ActiveTaskWorkerState(job);
        }

        public async Task<IWorkerState> Stop()
        {
            _cts.Cancel();
            try
            {
                await _task.ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            return new IdleTaskWorkerState();
        }
    }
}
