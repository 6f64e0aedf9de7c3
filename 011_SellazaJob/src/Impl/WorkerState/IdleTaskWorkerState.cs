/*
 * Idle state for pool-based workers. Start moves to an active state unless the job is null, and
 * Stop keeps this state.
 */
using System.Threading.Tasks;

namespace Sellaza.Job.Impl.WorkerState {
    internal class IdleTaskWorkerState : IWorkerState
    {
        public Task<IWorkerState> Start(IJob job) =>
            Task.FromResult<IWorkerState>(job == null ? new IdleTaskWorkerState() : new ActiveTaskWorkerState(job));

        public Task<IWorkerState> Stop() => Task.FromResult<IWorkerState>(this);
    }
}
