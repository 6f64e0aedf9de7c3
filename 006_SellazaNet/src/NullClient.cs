/*
 * Inert client that reports itself disconnected and answers every send with NotConnected without
 * touching the network; Connection stores it once its loop has ended.
 */
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Net
{
    public class NullClient : IClient
    {
        public bool IsConnected => false;

        public bool IsStream => false;

        public SendResult Send(byte[] bytes, IPEndPoint target) => SendResult.NotConnected;

        public Task<SendResult> SendAsync(byte[] bytes, IPEndPoint target, CancellationToken ct)
            => Task.FromResult(SendResult.NotConnected);
    }
}
