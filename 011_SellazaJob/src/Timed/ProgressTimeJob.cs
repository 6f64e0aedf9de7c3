/*
 * Calls its delegate once per pass with a progress value from 0 to 1 over durationMs starting at
 * startTime, and drops out after a call made past the end.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Timed
{
    public class ProgressTimeJob : ITimeJob
    {
        private readonly int _durationMs;
        private readonly DateTime _endTime;
        private readonly DateTime _startTime;
        private Func<double, CancellationToken, Task> _func;
        private bool _wasRun;

        public ProgressTimeJob(DateTime startTime, int durationMs, Func<double, CancellationToken, Task> func)
        {
            _startTime = startTime;
            _durationMs = durationMs;
            _endTime = _startTime.AddMilliseconds(durationMs);
            _func = func;
        }

        public bool ShouldRun(DateTime time) => _func != null && time > _startTime;

        public async Task Run(DateTime time, CancellationToken ct)
        {
            if (!ShouldRun(time)) return;
            if (_func == null) return;

            var wasRunBefore = _wasRun;
            // The first call always passes 0. Later calls pass elapsed time over duration, capped
            // at 1. For example, with a start of 10:00:00 and a duration of 2000 ms, a call at
            // 10:00:01 gives 0.5.
            await _func((_wasRun ? Math.Min((time - _startTime).TotalMilliseconds / _durationMs, 1) : 0), ct);
            _wasRun = true;

            // Because an earlier run is required, a first call made after the end still gets one
            // more call, which reports 1, before the delegate is cleared.
            if (time > _endTime && wasRunBefore) _func = null;
        }

        public bool KeepAlive(DateTime time) => _func != null;
    }
}
