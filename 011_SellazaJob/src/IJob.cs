/*
 * A unit of work that workers run, given a token to stop by.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Job
{
    public interface IJob
    {
        Task Run(CancellationToken ct);
    }
}
