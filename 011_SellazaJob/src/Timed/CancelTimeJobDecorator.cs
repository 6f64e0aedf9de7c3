/*
 * Wraps a time job so it can be switched off. After Cancel, ShouldRun and KeepAlive return false
 * and Run does nothing, so the time worker drops the job on its next pass.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Timed
{
    public class CancelTimeJobDecorator : ITimeJob
    {
        private readonly ITimeJob _timeJob;
        private bool _continue = true;

        public CancelTimeJobDecorator(ITimeJob timeJob)
        {
            _timeJob = timeJob;
        }

        public bool ShouldRun(DateTime time) => _continue && _timeJob.ShouldRun(time);

        public async Task Run(DateTime time, CancellationToken ct)
        {
            if (!_continue) return;
            await _timeJob.Run(time, ct);
        }

        public bool KeepAlive(DateTime time) => _continue && _timeJob.KeepAlive(time);

        /// <summary>
        /// Only this method sets the flag, and it only clears it; once false, it stays false.
        /// </summary>
        public void Cancel() => _continue = false;
    }
}
