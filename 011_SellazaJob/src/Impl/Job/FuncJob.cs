/*
 * Wraps an asynchronous delegate as a job. Because Run is async, an exception from the delegate,
 * or a null delegate, surfaces as a faulted task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Impl.Job
{
    internal class FuncJob : IJob
    {
        private readonly Func<CancellationToken, Task> _func;
        
        public FuncJob(Func<CancellationToken, Task> func) => _func = func;

        public async Task Run(CancellationToken ct) => await _func(ct);
    }
}
