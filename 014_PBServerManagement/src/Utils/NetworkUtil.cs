/*
 * Keeps a live, observable list of this machine's network adapters and answers two address
 * questions: whether an IP belongs to this host and whether it answers a ping. The constructor
 * subscribes to address and availability change notifications and then reads once. Each successful
 * read builds fresh adapter records and adds a fixed loopback entry. It then merges them into a
 * keyed cache, so existing records are updated in place and adapters that vanished are removed.
 * Consumers observe the read-only Adapters view, while IsLocalIpAddress and IsPingOk query the
 * operating system directly without touching the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Reactive.Disposables;
using Sellaza.Core.Models;
using IPInfo = Sellaza.Core.Models.NetworkInfo;
using DynamicData;

namespace PB_ServerManagement.Utils
{
    public class NetworkUtil : IDisposable
    {
        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        /// <summary>
        /// Keyed by AdapterName, so a later read of an adapter with the same name updates its entry
        /// instead of adding a second one.
        /// </summary>
        private readonly SourceCache<IPInfo, string> _adapters = new SourceCache<IPInfo, string>(adapter => adapter.AdapterName);

        /// <summary>
        /// Read-only view over _adapters, created once in the constructor; subscribers see the
        /// adds, refreshes and removals made by UpdateAdapterCache.
        /// </summary>
        public IObservableCache<IPInfo, string> Adapters { get; set; }

        public NetworkUtil()
        {
            // Any address or availability change triggers a full re-read; the merge in
            // UpdateAdapterCache keeps repeated reads from duplicating entries.
            NetworkChange.NetworkAddressChanged += (s, e) =>
            {
                ReadNetworkAdapters();
            };

            NetworkChange.NetworkAvailabilityChanged += (s, e) =>
            {
                ReadNetworkAdapters();
            };

            Adapters = _adapters.AsObservableCache();

            // Fills the cache right away, so Adapters already holds the current adapters before
            // any network change is raised.
            ReadNetworkAdapters();
        }
        
        public void ReadNetworkAdapters()
        {
            try
            {
                var networks = new List<IPInfo>();

                // Real loopback and tunnel interfaces are skipped; loopback is represented instead
                // by the synthetic entry added below, which is in every successful read and so is
                // never removed by the merge.
                foreach (var card in NetworkInterface.GetAllNetworkInterfaces().Where(x =>
                    x.NetworkInterfaceType != NetworkInterfaceType.Loopback &&
                    x.NetworkInterfaceType != NetworkInterfaceType.Tunnel))
                {
                    var info = GetNetworkInfo(card);
                    networks.Add(info);
                }

                // Only the name and address are set; every other field keeps its default value.
                var loopbackAdapter = new IPInfo 
                {
                    AdapterName = "Loopback Adapter",
                    IpAddress = IPAddress.Parse("127.0.0.1")
                };
                networks.Add(loopbackAdapter);

                UpdateAdapterCache(networks);
            }
            catch (Exception e)
            {
                // On any failure the cache keeps its previous contents.
                Console.WriteLine(e.Message ?? "");
            }
        }

        public bool IsLocalIpAddress(IPAddress ipAddress)
        {
            if(IPAddress.IsLoopback(ipAddress) || ipAddress.Equals(IPAddress.Any))
            {
                return true;
            }

            // Otherwise the address is compared only with the IPv4 unicast addresses of interfaces
            // that are up, so an IPv6 address or an address on a down adapter returns false.
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(x => x.OperationalStatus == OperationalStatus.Up)
                .Select(x => x.GetIPProperties())
                .SelectMany(x => x.UnicastAddresses.Where(y => y.Address.AddressFamily == AddressFamily.InterNetwork))
                .Select(x => x.Address).Any(x => x.Equals(ipAddress));

        }

        private IPInfo GetNetworkInfo(NetworkInterface networkCard)
        {
            var properties = networkCard.GetIPProperties();
            var connected = networkCard.OperationalStatus == OperationalStatus.Up;
            GetIPAddressWithMask(connected, properties, out var ip, out var mask);
            var dns = properties.DnsAddresses.FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork);
            var gateway = properties.GatewayAddresses.FirstOrDefault(x => x.Address.AddressFamily == AddressFamily.InterNetwork)?.Address;
            // The && keeps GetIPv4Properties from being called on interfaces that do not support
            // IPv4.
            var isDhcpEnabled = networkCard.Supports(NetworkInterfaceComponent.IPv4) && properties.GetIPv4Properties().IsDhcpEnabled;
            // The host name is the same for every adapter; Speed is the interface's reported bit
            // rate.
            var info = new IPInfo(ip, mask, gateway, dns, isDhcpEnabled, networkCard.Name, Dns.GetHostName(), GetMacAddress(networkCard), connected, networkCard.Speed);
            return info;
        }

        private static string GetMacAddress(NetworkInterface networkCard)
        {
            // PhysicalAddress.ToString gives bare hex such as 001A2B3C4D5E; the join below cuts it
            // into six two-character pairs, giving 00:1A:2B:3C:4D:5E. An empty address is returned
            // unchanged.
            string macAddress = networkCard.GetPhysicalAddress().ToString();
            if (!string.IsNullOrEmpty(macAddress))
            {
                macAddress = String.Join(":", Enumerable.Range(0, 6)
                    .Select(i => macAddress?.Substring(i * 2, 2)));
            }

            return macAddress;
        }

        private void GetIPAddressWithMask(bool connected, IPInterfaceProperties properties, out IPAddress ipAddress, out IPAddress mask)
        {
            // These defaults apply when the adapter is down. When it is up but has no IPv4
            // address, both outputs become null instead.
            ipAddress = IPAddress.None;
            mask = IPAddress.Any;
            if (connected)
            {
                var unicastIPAddressInformation = properties.UnicastAddresses.FirstOrDefault(x => x.Address.AddressFamily == AddressFamily.InterNetwork);
                ipAddress = unicastIPAddressInformation?.Address;
                mask = unicastIPAddressInformation?.IPv4Mask;
            }
        }

        private void UpdateAdapterCache(List<IPInfo> infos)
        {
            foreach (var info in infos)
            {
                _adapters.Edit(updater =>
                {
                    // An existing entry keeps its stored object, which the preferred adapter and
                    // the pick list hold; the newly read values are copied into it.
                    var existing = updater.Lookup(info.AdapterName);
                    if (!existing.HasValue)
                    {
                        updater.AddOrUpdate(info); 
                    }
                    else 
                    {
                        var stored = existing.Value;
                        stored.IpAddress = info.IpAddress;
                        stored.SubnetMask = info.SubnetMask;
                        stored.GatewayAddress = info.GatewayAddress;
                        stored.DNS = info.DNS;
                        stored.IsDHCP = info.IsDHCP;
                        stored.DNSHostName = info.DNSHostName;
                        stored.MacAddress = info.MacAddress;
                        stored.IsConnected = info.IsConnected;
                        stored.Speed = info.Speed;
                        // Refresh tells subscribers that the stored object's contents changed,
                        // since the cached reference itself stays the same.
                        updater.Refresh(info.AdapterName);
                    }
                });
            }

            foreach (var item in _adapters.Items)
            {
                // Drops cached adapters absent from this read, matching on name.
                if (infos.FindIndex(x => x.AdapterName.Equals(item.AdapterName)) < 0)
                {
                    _adapters.Edit(updater => updater.Remove(item));
                }
            }
        }

        public bool IsPingOk(IPAddress ip)
        {
            if (ip.Equals(IPAddress.Any))
            {
                return false;
            }

            var isPingOk = false;
            Ping ping = null;
            try
            {
                ping = new Ping();
                // Blocks the caller until a reply arrives or the ping times out.
                PingReply reply = ping.Send(ip);
                // A PingException is swallowed and leaves the result false; any other exception
                // propagates after the Ping is disposed.
                isPingOk = reply?.Status == IPStatus.Success;
            }
            catch (PingException) { }
            finally
            {
                ping?.Dispose();
            }

            return isPingOk;
        }

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
