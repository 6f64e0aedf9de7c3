/*
 * Flattens a NetworkInfo into display values for the view. Null address objects become empty
 * strings, and the raw Speed is converted into a readable rate string.
 */
using Sellaza.Core.Models;

namespace PB_ServerManagement.ViewModels
{
    public class NetworkInfoViewModel
    {
        #region Construction

        public NetworkInfoViewModel(NetworkInfo info)
        {
            Index = info.Index;
            MacAddress = info.MacAddress;
            AdapterName = info.AdapterName;
            DNSHostName = info.DNSHostName;
            // IpAddress, SubnetMask and DNS are converted with ToString, with null giving an empty
            // string. GatewayAddress is copied as is.
            IpAddress = info.IpAddress == null ? string.Empty : info.IpAddress.ToString();
            SubnetMask = info.SubnetMask == null ? string.Empty : info.SubnetMask.ToString();
            GatewayAddress = info.GatewayAddress;
            DNS = info.DNS == null ? string.Empty : info.DNS.ToString();
            IsDHCP = info.IsDHCP;
            IsConnected = info.IsConnected;

            long speed = info.Speed;
            string speedString = "";

            // Speed is taken as bits per second and divided by 1000 at each step with integer
            // truncation. For example, 2,500,000 gives 2500, then "2 MBit/s", and 1,000,000,000
            // gives "1 GBit/s". A value of zero or less leaves the string empty.
            if (speed > 0)
            {
                speed = speed / 1000;

                if (speed < 1000)
                {
                    speedString = speed.ToString() + " KBit/s";
                }
                else
                {
                    speed = speed / 1000;

                    if (speed < 1000)
                    {
                        speedString = speed.ToString() + " MBit/s";
                    }
                    else
                    {
                        speed = speed / 1000;
                        speedString = speed.ToString() + " GBit/s";
                    }
                }
            }

            // Speed holds a display string, not a number.
            Speed = speedString;
        }

        #endregion

        #region Properties

        public int Index { get; set; }
        public string MacAddress { get; set; }
        public string AdapterName { get; set; }
        public string DNSHostName { get; set; }
        public string IpAddress { get; set; }
        public string SubnetMask { get; set; }
        public string GatewayAddress { get; set; }
        public string DNS { get; set; }
        public bool IsDHCP { get; set; }
        public bool IsConnected { get; set; }
        public string Speed { get; set; }

        #endregion
    }
}
