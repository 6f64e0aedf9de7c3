/*
 * A job that does nothing, ignores its token and completes at once.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Impl.Job
{
    internal class NullJob : IJob
    {
        public Task Run(CancellationToken ct) => Task.FromResult<object>(null);
    }
}
