/*
 * Network adapter settings: reading adapter info by index or through a DynamicData observable
 * cache keyed by string, getting the host name, and saving or applying address, subnet mask,
 * gateway and DHCP settings for a named adapter.
 */
using Sellaza.Core.Models;
using DynamicData;

namespace Sellaza.OledPbMenu.SysConfigInterface
{
    public interface INetworkConfig
    {
        NetworkInfo CurrentNetworkInfo { get; set; }

        NetworkInfo[] NetworkInfos { get; }

        NetworkInfo[] OrderedNetworkInfos { get; }
        void InitializeNetworkConfig();

        NetworkInfo GetCurrentAdapterInfo(int index);

        IObservableCache<NetworkInfo, string> NetworkAdapterCache { get; }

        string GetHostName();

        bool SaveNetworkConfig(NetworkInfo networkInfos);

        bool ApplyNetworkConfig(string adapterName, string ipAddress, string subnetMask, string gateway, bool isDhcp);
    }
}
