/*
 * Starts the job on the thread pool as soon as the worker is constructed and ties the run to
 * disposal: Dispose cancels the token but does not wait for the job to end.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Impl
{
    internal class ContextWorker<T> : IContextWorker<T> where T : IJob
    {
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private Task _task;

        public ContextWorker(T job)
        {
            Job = job;
            _task = Task.Run(() => job.Run(_cts.Token), _cts.Token);
        }

        public T Job { get; }

        public void Dispose() => _cts.Cancel();
    }
}
