/*
 * Exposes the job run by a context worker; disposing the worker signals that run to stop.
 */
using System;

namespace Sellaza.Job
{
    public interface IContextWorker<out TJob> : IDisposable where TJob : IJob
    {
        TJob Job { get; }
    }
}
