namespace PB_ServerManagement.Models;

public class NetworkDevice
{
    public string Name { get; set; }
    public string IpAddress { get; set; }
    public int Port { get; set; }
    public string DisplayName => IpAddress + " (" + Name + ")";
    public bool IsNetwork { get; set; }

    public NetworkDevice(string name, string ipAddress, int port, bool isNetwork = true)
    {
        Name = name;
        IpAddress = ipAddress;
        Port = port;
        IsNetwork = isNetwork;
    }
}
