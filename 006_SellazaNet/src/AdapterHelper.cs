/*
 * Finds an IPv4 address for a network interface: with no name it takes the first IPv4-capable
 * interface, otherwise the one whose name matches exactly, case included, and it returns null when
 * there is no such interface.
 */
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace Sellaza.Net
{
    public class AdapterHelper
    {
        public static IPAddress GetAdapterIp(string adapterName)
        {
            var interfaces = NetworkInterface.GetAllNetworkInterfaces()
                .Where(ni => ni.Supports(NetworkInterfaceComponent.IPv4))
                .ToList();
            if (!interfaces.Any())
                return null;

            var iFace = string.IsNullOrEmpty(adapterName)
                ? interfaces.First()
                : interfaces.FirstOrDefault(a => a.Name.Equals(adapterName));

            var prop = iFace?.GetIPProperties();
            // An interface can support IPv4 and still have no IPv4 unicast address bound, so null
            // can also come from here.
            var address = prop?.UnicastAddresses.FirstOrDefault(ni =>
                ni.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);

            return address?.Address;
        }
    }
}
