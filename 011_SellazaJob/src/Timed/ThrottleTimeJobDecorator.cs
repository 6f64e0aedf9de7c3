/*
 * Lets the wrapped time job run only when strictly more than intervalMs has passed since its last
 * run.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Timed
{
    public class ThrottleTimeJobDecorator : ITimeJob
    {
        private readonly long _intervalMs;
        private readonly ITimeJob _timeJob;
        /// <summary>
        /// MinValue makes the first check pass for any real time.
        /// </summary>
        private DateTime _lastRun = DateTime.MinValue;

        public ThrottleTimeJobDecorator(long intervalMs, ITimeJob timeJob)
        {
            _timeJob = timeJob;
            _intervalMs = intervalMs;
        }

        public bool ShouldRun(DateTime time)
        {
            return HasTimePassed(time) && _timeJob.ShouldRun(time);
        }

        public async Task Run(DateTime time, CancellationToken ct)
        {
            if (!HasTimePassed(time)) return;
            await _timeJob.Run(time, ct);
            // Set after the inner Run whether or not that Run did any work. For example, with 1000
            // ms, a run at 10:00:00.000 blocks a check at 10:00:01.000, because the gap must
            // exceed the interval.
            _lastRun = time;
        }

        public bool KeepAlive(DateTime time) => _timeJob.KeepAlive(time);

        private bool HasTimePassed(DateTime time) => (time - _lastRun).TotalMilliseconds > _intervalMs;
    }
}
