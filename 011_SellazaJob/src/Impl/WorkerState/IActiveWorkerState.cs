namespace Sellaza.Job.Impl.WorkerState
{
    /// <summary>
    /// Marks the states in which the worker's job is running.
    /// </summary>
    internal interface IActiveWorkerState : IWorkerState
    {
    }
}
