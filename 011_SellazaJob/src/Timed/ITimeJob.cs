using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Timed
{
    /// <summary>
    /// Polled by the time worker: ShouldRun gates Run, and KeepAlive decides whether the job is
    /// queued again.
    /// </summary>
    public interface ITimeJob
    {
        bool ShouldRun(DateTime time);

        Task Run(DateTime time, CancellationToken ct);

        bool KeepAlive(DateTime time);
    }
}
