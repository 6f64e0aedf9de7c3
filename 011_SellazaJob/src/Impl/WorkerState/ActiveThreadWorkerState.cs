/*
 * Active state that runs its job on a dedicated thread started in its constructor. Start and Stop
 * cancel the state's token, join the thread from a pool thread so the caller is not blocked, and
 * then return a new active state or an idle one.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Impl.WorkerState
{
    internal class ActiveThreadWorkerState : IActiveWorkerState
    {  
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly Thread _thread;
        
        public ActiveThreadWorkerState(IJob job)
        {
            // With a null job no thread is created, and the null-conditional Join skips the wait.
            if (job == null) return;
            _thread = new Thread(() => job.Run(_cts.Token));
            _thread.Start();
        }

        public async Task<IWorkerState> Start(IJob job)
        {
            _cts.Cancel();
            await Task.Run(() =>
            {
                _thread?.Join();
            }).ConfigureAwait(false);
            return new ActiveThreadWorkerState(job);
        }

        public async Task<IWorkerState> Stop()
        {
            _cts.Cancel();
                
            await Task.Run(() =>
            {
                _thread?.Join();
            }).ConfigureAwait(false);
                
            return new IdleThreadWorkerState();
        }
    }
}
