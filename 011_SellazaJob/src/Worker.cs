/*
 * Factory for workers. The Create overloads build workers that run jobs on the thread pool, the
 * CreateThread overloads build workers that run them on a dedicated thread, and BeginContext
 * starts a job at once, with a disposable handle that cancels it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Job.Impl;
using Sellaza.Job.Impl.Job;
using Sellaza.Job.Impl.WorkerState;

namespace Sellaza.Job
{
    public static class Worker
    {
        private static IWorker Create(IJob job = null) => new WorkerBase<IdleTaskWorkerState>(job);
        
        /// <summary>
        /// With a null job, Start leaves the worker idle until Job is set.
        /// </summary>
        public static IWorker<T> Create<T>(T job = null) where T : class, IJob => new WorkerBase<T, IdleTaskWorkerState>(job);

        private static IWorker CreateThread(IJob job = null) => new WorkerBase<IdleThreadWorkerState>(job);
        
        public static IWorker<T> CreateThread<T>(T job = null) where T : class, IJob => new WorkerBase<T, IdleThreadWorkerState>(job);

        public static IWorker Create(Action<CancellationToken> action) => Create(new ActionJob(action));

        public static IWorker CreateThread(Action<CancellationToken> action) => CreateThread(new ActionJob(action));

        public static IWorker Create(Func<CancellationToken, Task> func) => Create(new FuncJob(func));
        
        public static IWorker CreateThread(Func<CancellationToken, Task> func) => CreateThread(new FuncJob(func));

        public static IContextWorker<TJob> BeginContext<TJob>(TJob job) where TJob : IJob => new ContextWorker<TJob>(job);

    }
}
