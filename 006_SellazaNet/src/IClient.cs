using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Net
{
    /// <summary>
    /// Common send contract for TCP and UDP wrappers. No send method throws for a socket failure;
    /// the outcome is returned as a SendResult.
    /// </summary>
    public interface IClient
    {
        bool IsConnected { get; }
        /// <summary>
        /// True for TCP stream connections and false for UDP datagrams.
        /// </summary>
        bool IsStream { get; }

        /// <summary>
        ///     Send data, synchronously. Parameter:
        ///     target
        ///     is only applicable when the Protocol is UDP, CL_TCD_SERVER_MULT
        ///     or
        ///     CL_TCD_SERVER_SINGLE
        ///     Return SendResult.InvalidTarget when the target is not found or single
        ///     client
        ///     has disconnected
        ///     in the mulit-client scenario.
        /// </summary>
        SendResult Send(byte[] bytes, IPEndPoint target);


        /// <summary>
        ///     Send data to client, asynchronous
        /// </summary>
        /// <param name="ct">A CancellationToken for the request.</param>
        Task<SendResult> SendAsync(byte[] bytes, IPEndPoint target, CancellationToken ct);

    }
}
