/*
 * Holds one network adapter's settings as plain settable properties, filled either one by one
 * after the parameterless constructor or all at once through the full constructor.
 */
using System.Net;

namespace Sellaza.Core.Models
{
    /// <summary>
    /// One network adapter: its addresses, DHCP state, name and link.
    /// </summary>
    public class NetworkInfo
    {
        public NetworkInfo()
        {
        }

        public NetworkInfo(IPAddress ip, IPAddress mask, IPAddress gateway, IPAddress dns, bool isDhcp, string adapterName,
            string dnsHostName, string mac, bool connected, long speed)
        {
            IpAddress = ip;
            SubnetMask = mask;
            // The gateway alone is kept as text; a null gateway stays null rather than becoming an
            // empty string.
            GatewayAddress = gateway?.ToString();
            DNS = dns;
            IsDHCP = isDhcp;
            AdapterName = adapterName;
            DNSHostName = dnsHostName;
            MacAddress = mac;
            IsConnected = connected;
            Speed = speed;
        }

        /// <summary>
        /// Neither constructor sets this, so it is 0 until a caller assigns it.
        /// </summary>
        public int Index { get; set; }
        public IPAddress IpAddress { get; set; }
        public IPAddress SubnetMask { get; set; }
        public string GatewayAddress { get; set; }
        public IPAddress DNS { get; set; }
        public bool IsDHCP { get; set; }
        public string AdapterName { get; set; }
        public string DNSHostName { get; set; }
        public string MacAddress { get; set; }
        public bool IsConnected { get; set; }
        public long Speed { get; set; }

        public override string ToString() => AdapterName;
    }
}
