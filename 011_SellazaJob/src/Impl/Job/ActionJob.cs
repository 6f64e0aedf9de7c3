/*
 * Wraps a synchronous action as a job. Run calls the action on the calling thread and returns an
 * already completed task, so an exception from the action is thrown by Run itself.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Impl.Job
{
    internal class ActionJob : IJob
    {
        private readonly Action<CancellationToken> _action;

        public ActionJob(Action<CancellationToken> action) => _action = action;

        public Task Run(CancellationToken ct)
        {
            _action(ct);
            return Task.FromResult<object>(null);
        }
    }
}
