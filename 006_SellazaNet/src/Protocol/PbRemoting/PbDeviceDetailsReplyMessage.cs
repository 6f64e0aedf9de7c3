using System.Collections.Generic;
using System.Net;

namespace Sellaza.Net.Protocol.PbRemoting
{
    /// <summary>
    /// The details a system sends for its properties panel: the JSON argument of
    /// "(PBRemoting,&lt;requester&gt;,PBDeviceDetailsReply,&lt;json&gt;)", read with IpAddressConverter.
    /// </summary>
    public class PbDeviceDetailsReplyMessage
    {
        public IPAddress IpAddress { get; set; }
        public string ComputerName { get; set; }
        public string OsVersion { get; set; }
        public string AvailableMemory { get; set; }
        public string GpuName { get; set; }
        public string DriverVersion { get; set; }
        public string MosaicActivated { get; set; }
        public string DpiScalingForced { get; set; }
        public string PbVersion { get; set; }
        public string PbStatus { get; set; }
        public string PbFps { get; set; }
        public string WdVersion { get; set; }
        public string WdStatus { get; set; }
        public string MenuVersion { get; set; }

        /// <summary>
        /// One line per network adapter, e.g. "Ethernet 2: 192.168.1.20 / 255.255.255.0".
        /// </summary>
        public List<string> NetworkDetails { get; set; } = new List<string>();

        /// <summary>
        /// Output name to its resolution, e.g. "Output 1" to "1920x1080@60".
        /// </summary>
        public Dictionary<string, string> Outputs { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// One line per drive, e.g. "C: 120 GB free of 500 GB".
        /// </summary>
        public List<string> DiskDetails { get; set; } = new List<string>();
    }
}
