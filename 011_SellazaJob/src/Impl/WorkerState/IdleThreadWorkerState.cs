/*
 * Idle state for thread-based workers. Starting with a job creates a dedicated-thread active
 * state; a null job or Stop keeps the worker idle.
 */
using System.Threading.Tasks;

namespace Sellaza.Job.Impl.WorkerState
{
    internal class IdleThreadWorkerState : IWorkerState
    {
        public Task<IWorkerState> Start(IJob job) =>
            Task.FromResult<IWorkerState>(job == null ? new IdleThreadWorkerState() : new ActiveThreadWorkerState(job));

        public Task<IWorkerState> Stop() => Task.FromResult<IWorkerState>(this);
    }
}
