/*
 * Worker over a typed job that can be started, restarted and stopped; IsStarted reports whether a
 * run is active.
 */
using System.Threading.Tasks;

namespace Sellaza.Job
{
    public interface IWorker<T> : IWorker where T : IJob
    {
        T Job { get; set; }
        
        bool IsStarted { get; }

        Task Start();
        
        Task Restart();
        
        Task Stop();
    }
}
