using System;
using System.Net;
using Newtonsoft.Json;

namespace Sellaza.Net.Protocol.PbRemoting
{
    /// <summary>
    /// A system's answer to the status request, sent as "(PBRemoting,StatusReply,&lt;json&gt;)" with
    /// the addresses written through IpAddressConverter. Time is not sent: it is the moment this
    /// side read the reply, which the device ageing compares against.
    /// </summary>
    public class PbStatusReplyMessage
    {
        [JsonIgnore]
        public DateTime Time { get; set; } = DateTime.Now;

        public string AliasName { get; set; }
        public IPAddress IpAddress { get; set; }
        public string SubnetMask { get; set; }
        public string Gateway { get; set; }
        public string MacAddress { get; set; }
        public string NetworkConnectionSpeed { get; set; }
        public string GpuName { get; set; }
        public string GraphicsCardDriverVersion { get; set; }
        public string PbStatus { get; set; }
        public string PbVersion { get; set; }
        public string WdStatus { get; set; }
        public string WdVersion { get; set; }
        public string AvailableDiskSpace { get; set; }
        public string OutputResolution1 { get; set; }
        public string OutputResolution2 { get; set; }
        public string OutputResolution3 { get; set; }
        public string OutputResolution4 { get; set; }
        public bool MosaicActivated { get; set; }
        public bool DPIScalingForced { get; set; }
        public string Fps { get; set; }
        public string Domain { get; set; }
        public string OsVersion { get; set; }
        public string MenuVersion { get; set; }
    }
}
