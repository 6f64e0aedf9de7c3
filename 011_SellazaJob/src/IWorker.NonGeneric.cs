using System.Threading.Tasks;

namespace Sellaza.Job
{
    /// <summary>
    /// A worker that runs its job in the background until it is stopped.
    /// </summary>
    public interface IWorker
    {
        bool IsStarted { get; }

        Task Start();

        Task Restart();

        Task Stop();
    }
}
