/*
 * Builds connection factories from a local endpoint. Each returned delegate opens a fresh TCP
 * listener or client every time it is called and wraps it along with the given buffer size, which
 * fits Connection, since it calls its factory once per attempt.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Net.ClientWrapper;

namespace Sellaza.Net
{
    public static class TcpExtensions
    {
        public static Func<CancellationToken, Task<IClientWrapper>> ListenSingleClientTcp(this IPEndPoint local,
            int bufferSize = 8192)
        {
            // A new listener is created and started on every call, and the token is not used; a
            // bind failure throws from Start and reaches the caller.
            return async ct =>
            {
                TcpListener server = new TcpListener(local);
                server.Start();
                return new TcpServerSingleClientWrapper(server, bufferSize);
            };
        }

        public static Func<CancellationToken, Task<IClientWrapper>> ListenTcp(this IPEndPoint local,
            int bufferSize = 8192)
        {
            return async ct =>
            {
                TcpListener server = new TcpListener(local);
                server.Start();
                return new TcpServerWrapper(server, bufferSize);
            };
        }

        public static Func<CancellationToken, Task<IClientWrapper>> ConnectTcp(this IPEndPoint local,
            IPEndPoint remote, int bufferSize = 8192)
        {
            // Arguments are checked when the factory is built, not when it runs.
            if (local == null)
            {
                throw new ArgumentNullException(nameof(local));
            }

            if (remote == null)
            {
                throw new ArgumentNullException(nameof(remote));
            }

            return async ct =>
            {
                TcpClient client = new TcpClient();
                try
                {
                    // Cancelling closes the client, which aborts a pending ConnectAsync; the
                    // registration is dropped once connected, so later cancellation no longer
                    // closes the client here.
                    using (ct.Register(client.Close))
                    {
                        // Binding fixes the local source address and port, and NoDelay turns off
                        // Nagle batching so small writes go out at once.
                        client.Client?.Bind(local);
                        client.NoDelay = true;
                        await client.ConnectAsync(remote.Address, remote.Port);
                    }

                    return new TcpWrapper(client, bufferSize);
                }
                catch (Exception)
                {
                    // A failed or cancelled attempt frees the socket before the exception
                    // propagates.
                    client.Dispose();
                    throw;
                }
            };
        }
    }
}
