using System.Net;

namespace Sellaza.Core.Helpers
{
    public static class IPAddressExtensions
    {
        /// <summary>
        /// False for null and for IPAddress.Any, which stands for "no address set" on a device.
        /// </summary>
        public static bool HasValue(this IPAddress address)
        {
            return address != null && !address.Equals(IPAddress.Any);
        }
    }
}
