/*
 * Describes one interface address as an immutable record of name, IPv4 address, mask and default
 * gateway. SystemNetworking.AllAdapters builds a LINQ query over interfaces that are up and not
 * loopback, pairing each IPv4 unicast address with its mask and with the interface's first
 * gateway.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Collections.Generic;


namespace Sellaza.Net
{
    public class NetworkAdapter
    {
        public string Name { get; }

        public IPAddress IPAddress { get; }

        public IPAddress NetworkMask { get; }

        public IPAddress Gateway { get; }

        public NetworkAdapter(string name, IPAddress ipAddress, IPAddress networkMask, IPAddress gateway)
        {
            Name = name;
            IPAddress = ipAddress;
            NetworkMask = networkMask;
            Gateway = gateway;
        }
    }

    public static class SystemNetworking
    {
        public static void AllAdapters()
        {
            // An interface with several IPv4 addresses gives one record per address, and Gateway
            // is null when the interface has no gateway.
            IEnumerable<NetworkAdapter> adapters =
                from a in NetworkInterface.GetAllNetworkInterfaces()
                where a.OperationalStatus == OperationalStatus.Up
                where a.NetworkInterfaceType != NetworkInterfaceType.Loopback
                from ua in a.GetIPProperties().UnicastAddresses
                where ua.Address.AddressFamily == AddressFamily.InterNetwork
                select new NetworkAdapter
                (
                    a.Name,
                    ua.Address,
                    ua.IPv4Mask,
                    a.GetIPProperties().GatewayAddresses.FirstOrDefault()?.Address
                );
        }
    }
}
