/*
 * Tests Sellaza.Job. A Worker runs an action until Stop cancels its token, including an action
 * that throws on cancel. A ProgressTimeJob first polled after its end still reports 0 and then 1.
 * A TimeWorker runs a OneTimeJob once and keeps a throttled job queued. Waits use events and a
 * TaskCompletionSource, bounded by a 10 s timeout.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Job;
using Sellaza.Job.Timed;

namespace Sellaza.Foundation.Tests
{
    public class JobTests
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        [Fact]
        public async Task WorkerRunsActionUntilStopped()
        {
            var started = new ManualResetEventSlim();
            var cancelled = new ManualResetEventSlim();
            // The action blocks on the token's wait handle until Stop cancels it, then signals.
            var worker = Worker.Create(ct =>
            {
                started.Set();
                ct.WaitHandle.WaitOne();
                cancelled.Set();
            });

            await worker.Start();
            Assert.True(started.Wait(Timeout));
            Assert.True(worker.IsStarted);

            await worker.Stop();
            // Checked without waiting: awaiting Stop returns only after the action has run past
            // the cancellation.
            Assert.True(cancelled.IsSet);
            Assert.False(worker.IsStarted);
        }

        [Fact]
        public async Task WorkerStopsAJobThatThrowsOnCancel()
        {
            var started = new ManualResetEventSlim();
            var worker = Worker.Create(ct =>
            {
                started.Set();
                ct.WaitHandle.WaitOne();
                // Throws OperationCanceledException after the cancel. Stop must still complete and
                // clear IsStarted.
                ct.ThrowIfCancellationRequested();
            });

            await worker.Start();
            Assert.True(started.Wait(Timeout));

            await worker.Stop();
            Assert.False(worker.IsStarted);
        }

        [Fact]
        public async Task ProgressJobFirstPolledAfterItsEndStillReachesOne()
        {
            var reported = new System.Collections.Generic.List<double>();
            var start = new DateTime(2020, 1, 1, 12, 0, 0);
            // Both runs use this same time, ten seconds after the job's start.
            var now = start.AddSeconds(10);
            var job = new ProgressTimeJob(start, 1000, (p, ct) => { reported.Add(p); return Task.FromResult(0); });

            // The first run reports 0 even though the time is already past the end. KeepAlive
            // still returns true, so a second run happens and reports 1, after which KeepAlive
            // returns false.
            await job.Run(now, CancellationToken.None);
            Assert.True(job.KeepAlive(now));
            await job.Run(now, CancellationToken.None);

            Assert.Equal(new[] { 0d, 1d }, reported);
            Assert.False(job.KeepAlive(now));
        }

        [Fact]
        public async Task TimeWorkerRunsOneTimeOnceAndThrottlesRepeats()
        {
            var timeWorker = new TimeWorker();
            var oneTimeRuns = 0;
            var throttledRuns = 0;
            var oneTimeDone = new TaskCompletionSource<bool>();
            // The worker is started before any job is queued.
            await timeWorker.Start();

            timeWorker.Enqueue(new OneTimeJob((t, ct) =>
            {
                Interlocked.Increment(ref oneTimeRuns);
                oneTimeDone.TrySetResult(true);
                return Task.FromResult(0);
            }));
            // A job that would run on every pass, wrapped so that it runs at most once per 200.
            timeWorker.Enqueue(new ThrottleTimeJobDecorator(200, new AlwaysRunTimeJob((t, ct) =>
            {
                Interlocked.Increment(ref throttledRuns);
                return Task.FromResult(0);
            })));

            Assert.True(await Task.WhenAny(oneTimeDone.Task, Task.Delay(Timeout)) == oneTimeDone.Task);
            // Over about 700 ms, running once at once and then every 200 ms gives roughly four
            // runs, inside the asserted range of 2 to 5.
            await Task.Delay(700);
            await timeWorker.Stop();

            Assert.Equal(1, oneTimeRuns);
            // Runs at once, then at most once per 200 ms: never once per 1 ms pass.
            Assert.InRange(throttledRuns, 2, 5);
            // The one-time job is gone, the throttled one stays queued.
            Assert.Equal(1, timeWorker.JobCount);
        }
    }
}
