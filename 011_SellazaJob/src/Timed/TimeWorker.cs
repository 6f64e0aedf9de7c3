/*
 * Keeps a queue of time jobs and processes it on a dedicated-thread worker. Enqueue adds a job and
 * signals an event, which wakes the processing loop. The loop makes repeated passes over the
 * queue: it runs each job whose ShouldRun holds and puts the job back while KeepAlive holds. It
 * returns to waiting only once the queue is empty, and cancelling the worker's token ends it.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Core;
using Sellaza.Log;

namespace Sellaza.Job.Timed
{
    public class TimeWorker
    {
        private static readonly ILog _log = LogManager.GetLog(typeof(TimeWorker));
        private readonly IWorker _worker;
        private readonly ConcurrentQueue<ITimeJob> _jobs = new ConcurrentQueue<ITimeJob>();
        private readonly AutoResetEvent _notifyNewItem = new AutoResetEvent(false);

        public TimeWorker()
        {
            _worker = Worker.CreateThread(async ct => await Process(ct));
        }

        public int JobCount => _jobs.Count;

        public async Task Start()
        {
            await _worker.Start().ConfigureAwait(false);
        }

        public async Task Stop()
        {
            await _worker.Stop().ConfigureAwait(false);
        }

        public void Enqueue(ITimeJob job)
        {
            _jobs.Enqueue(job);
            _notifyNewItem.Set();
            _log.Trace("new job queued");
        }

        private async Task Process(CancellationToken ct)
        {
            _log.Trace("begin processing jobs (start)");
            // Index 0 is the token's handle, so cancellation ends the loop. The auto-reset event
            // clears itself when it wakes the loop, so a later Enqueue is needed to wake it again.
            while (WaitHandle.WaitAny(new[] { ct.WaitHandle, _notifyNewItem }) != 0)
            {
                _log.Trace("begin processing jobs (wake up)");
                // counter holds the number of jobs left in the current pass. When it runs out, a
                // cancellable 1 ms delay separates passes; for example, three kept-alive jobs are
                // run three at a time with a pause between passes.
                var counter = _jobs.Count;
                while (_jobs.TryDequeue(out var job))
                {
                    // Each job is checked and run against its own reading of local time.
                    var now = DateTime.Now;
                    if (job.ShouldRun(now)) await job.Run(now, ct);
                    if (job.KeepAlive(now)) _jobs.Enqueue(job);

                    if (--counter <= 0)
                    {
                        await Task.Delay(1, ct);
                        counter = _jobs.Count;
                    }
                }
                
                _log.Trace("end processing jobs (suspending)");
            }
            
            _log.Trace("end processing jobs (stopping)");
        }
    }
}
