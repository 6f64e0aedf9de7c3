/*
 * Creates UDP client wrappers in unicast, broadcast and multicast form for use as connection
 * factories. It also runs an SSDP discovery that sends an M-SEARCH to the standard multicast group
 * from every IPv4 address of every interface that is up, passing each text reply to a callback.
 * The factories bind a new socket on each call. Discovery handles addresses one after another,
 * each with its own socket and listening window.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Net.ClientWrapper;

namespace Sellaza.Net
{
    public static class UdpExtension
    {
        /// <summary>
        /// Port and group together form the standard SSDP multicast endpoint.
        /// </summary>
        private const int Port = 1900;
        private static readonly IPAddress MulticastAddress = IPAddress.Parse("239.255.255.250");
        /// <summary>
        /// {0} is filled with the device name to form the search target; MX: 1 asks responders to
        /// reply within one second, and the blank line ends the request.
        /// </summary>
        private static readonly string SearchRequestMessage = "M-SEARCH * HTTP/1.1\r\nHOST: 239.255.255.250:1900\r\nST: urn:{0}:1\r\nMAN: \"ssdp:discover\"\r\nMX: 1\r\n\r\n";
        
        public static Func<CancellationToken, Task<IClientWrapper>> ListenUdp(this IPEndPoint local,
            IPEndPoint remote = null)
        {
            if (local == null)
            {
                throw new ArgumentNullException(nameof(local));
            }

            return async ct =>
            {
                UdpClient client = new UdpClient();
                // ReuseAddress lets other sockets bind the same local endpoint.
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                client.Client.Bind(local);

                // Connecting sets the default destination and makes the socket accept datagrams
                // only from that remote.
                if (remote != null) client.Connect(remote);
                return new UdpWrapper(client, false, null);
            };
        }

        public static Func<CancellationToken, Task<IClientWrapper>> ListenUdpBroadcast(this IPEndPoint local,
            IPEndPoint remote = null)
        {
            if (local == null)
            {
                throw new ArgumentNullException(nameof(local));
            }

            return async ct =>
            {
                UdpClient client = new UdpClient();
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                // DontRoute keeps traffic on directly attached networks, and EnableBroadcast is
                // required before sending to a broadcast address.
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute, 1);
                client.Client.Bind(local);
                client.EnableBroadcast = true;
                return new UdpWrapper(client, false, null);
            };
        }

        public static Func<CancellationToken, Task<IClientWrapper>> ListenUdpMultiCast(this IPEndPoint local,
            IPEndPoint remote)
        {
            if (local == null)
            {
                throw new ArgumentNullException(nameof(local));
            }

            return async ct =>
            {
                UdpClient client = new UdpClient();
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                client.Client.Bind(local);
                // Joins the group given by remote on the interface that owns local's address; with
                // loopback on, this host's own sends to the group are received as well.
                client.JoinMulticastGroup(remote.Address, local.Address);
                client.MulticastLoopback = true;
                return new UdpWrapper(client, true, remote.Address);
            };
        }
        
        
        public static async Task DiscoverDevicesOnAllAdapters(Action<string> callback, string deviceName)
        {
            foreach (var adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Loopback interfaces are not excluded; only the operational status is checked.
                if (adapter.OperationalStatus != OperationalStatus.Up)
                    continue;

                foreach (var ipInfo in adapter.GetIPProperties().UnicastAddresses)
                {
                    if (ipInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        Console.WriteLine($"Performing SSDP search on adapter: {ipInfo.Address}");
                        using (var udpClient = new UdpClient())
                        {
                            // Port 0 picks a free port; binding to this address sends the search
                            // out through this adapter and brings the replies back to it.
                            udpClient.Client.Bind(new IPEndPoint(ipInfo.Address, 0));
                            // Receive throws after two silent seconds, and the SocketException
                            // handler then ends listening on this address.
                            udpClient.Client.ReceiveTimeout = 2000;
                            // With loopback off, the socket does not read back its own M-SEARCH.
                            udpClient.MulticastLoopback = false;
                            udpClient.JoinMulticastGroup(MulticastAddress);

                            // Craft and send the SSDP M-SEARCH request
                            var searchRequest = Encoding.ASCII.GetBytes(string.Format(SearchRequestMessage, deviceName));
                            var multicastEndPoint = new IPEndPoint(MulticastAddress, Port);
                            // The send sits outside the try, so a send failure propagates and
                            // stops the whole scan.
                            await udpClient.SendAsync(searchRequest, searchRequest.Length, multicastEndPoint)
                                .ConfigureAwait(true);

                            // Listen for responses
                            var remoteEndPoint = new IPEndPoint(IPAddress.Any, 0);
                            try
                            {
                                // The window is at most 10 seconds and is cut short by the
                                // 2-second receive timeout. For example, replies at 0.5 s and 1.2
                                // s followed by silence end listening at about 3.2 s.
                                var stopTime = DateTime.Now.AddSeconds(10);
                                // The blocking receive loop runs on a pool thread, so callback is
                                // invoked there once per datagram, with the reply decoded as
                                // ASCII.
                                await Task.Factory.StartNew(() =>
                                {
                                    while (DateTime.Now < stopTime)
                                    {
                                        if (udpClient.Client == null) return;
                                        var receivedBytes = udpClient.Receive(ref remoteEndPoint);
                                        var response = Encoding.ASCII.GetString(receivedBytes);
                                        callback(response);
                                        Console.WriteLine(
                                            $"Received message from: {remoteEndPoint.Address}:{remoteEndPoint.Port}");
                                        Console.WriteLine(response);
                                    }
                                });
                            }
                            catch (SocketException ex)
                            {
                                Console.WriteLine("Socket error: " + ex.Message);
                            }
                            catch (ObjectDisposedException ex)
                            {
                                Console.WriteLine("Socket closed: " + ex.Message);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("An unexpected error occurred: " + ex.Message);
                            }
                        }
                    }
                }
            }
        }
        private static async Task DiscoverDevicesOnAdapter(IPAddress localAddress, Action<string> callback, string deviceName)
        {
        }

        private static void SendSearchRequest(UdpClient udpClient, string deviceName)
        {
        }

        private static async Task ReceiveResponses(UdpClient udpClient, Action<string> callback)
        {
        }
        
    }
}
