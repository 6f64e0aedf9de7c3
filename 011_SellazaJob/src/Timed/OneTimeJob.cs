/*
 * Runs its delegate once, on the first check that comes strictly after the given date, and then
 * stops asking to be kept.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job.Timed
{
    public sealed class OneTimeJob : ITimeJob
    {
        private readonly DateTime _date;
        private Func<DateTime, CancellationToken, Task> _func;

        public OneTimeJob(Func<DateTime, CancellationToken, Task> func, DateTime date = default)
        {
            _date = date;
            _func = func;
        }

        /// <summary>
        /// The default date is DateTime.MinValue, so any later time qualifies. A time equal to the
        /// date does not.
        /// </summary>
        public bool ShouldRun(DateTime time) => _func != null && time > _date;

        public async Task Run(DateTime time, CancellationToken ct)
        {
            if (!ShouldRun(time)) return;
            // Swapping the delegate out atomically means concurrent calls still run it at most
            // once, and clearing it makes KeepAlive false.
            var func = Interlocked.Exchange(ref _func, null);
            if (func == null) return;

            await func(time, ct);
        }

        public bool KeepAlive(DateTime time) => _func != null;
    }
}
