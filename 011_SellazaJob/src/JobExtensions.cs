/*
 * Lets an asynchronous delegate be used wherever an IJob is expected by wrapping it in a FuncJob.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Job.Impl.Job;

namespace Sellaza.Job
{
    public static class JobExtensions
    {
        public static IJob ToJob(this Func<CancellationToken, Task> func) => new FuncJob(func);
    }
}
