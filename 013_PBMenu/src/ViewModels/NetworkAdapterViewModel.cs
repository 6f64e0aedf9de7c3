/*
 * Copies one NetworkInfo into bindable properties, one row of the adapter list. Each property
 * raises a change notification only when set to a different value. The values are copied once in
 * the constructor, so the row keeps showing the adapter as it was then unless a property is set
 * again.
 */
using System.Net;
using ReactiveUI;
using Sellaza.Core.Models;

namespace PB_Menu.ViewModels
{
    /// <summary>
    /// One network adapter row of the network page.
    /// </summary>
    public class NetworkAdapterViewModel : ReactiveObject
    {
        private IPAddress _ipaddress;
        private IPAddress _subnetMask;
        private string _gatewayAddress;
        private IPAddress _dns;
        private string _adapterName;
        private string _dnsHostName;
        private string _macAddress;
        private bool _isConnected;
        private int _index;
        private bool _isDhcp;

        public NetworkAdapterViewModel(NetworkInfo info)
        {
            // Goes through the setters, so the same change-notification path serves construction
            // and later edits.
            Ipaddress = info.IpAddress;
            SubnetMask = info.SubnetMask;
            GatewayAddress = info.GatewayAddress;
            DNS = info.DNS;
            AdapterName = info.AdapterName;
            DNSHostName = info.DNSHostName;
            MacAddress = info.MacAddress;
            IsConnected = info.IsConnected;
            Index = info.Index;
            IsDHCP = info.IsDHCP;
        }

        public IPAddress Ipaddress { get => _ipaddress; set => this.RaiseAndSetIfChanged(ref _ipaddress, value); }
        public IPAddress SubnetMask { get => _subnetMask; set => this.RaiseAndSetIfChanged(ref _subnetMask, value); }
        /// <summary>
        /// The gateway is kept as text, while the address, mask and DNS are IPAddress objects.
        /// </summary>
        public string GatewayAddress { get => _gatewayAddress; set => this.RaiseAndSetIfChanged(ref _gatewayAddress, value); }
        public IPAddress DNS { get => _dns; set => this.RaiseAndSetIfChanged(ref _dns, value); }
        public string AdapterName { get => _adapterName; set => this.RaiseAndSetIfChanged(ref _adapterName, value); }
        public string DNSHostName { get => _dnsHostName; set => this.RaiseAndSetIfChanged(ref _dnsHostName, value); }
        public string MacAddress { get => _macAddress; set => this.RaiseAndSetIfChanged(ref _macAddress, value); }
        public bool IsConnected { get => _isConnected; set => this.RaiseAndSetIfChanged(ref _isConnected, value); }
        public int Index { get => _index; set => this.RaiseAndSetIfChanged(ref _index, value); }
        public bool IsDHCP { get => _isDhcp; set => this.RaiseAndSetIfChanged(ref _isDhcp, value); }

        /// <summary>
        /// A list or combo box without a template shows the adapter name.
        /// </summary>
        public override string ToString() => AdapterName;
    }
}
