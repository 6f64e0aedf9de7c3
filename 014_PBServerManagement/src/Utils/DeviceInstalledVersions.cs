/*
 * Carries one device address together with its installed Pb and Wd version lists. These are the
 * same three values that PbRemoteUtil's installed-versions event passes.
 */
using System.Collections.Generic;
using System.Net;

namespace PB_ServerManagement.Utils;

public class DeviceInstalledVersions
{
    public IPAddress Address { get; set; }
    public IEnumerable<string> PbVersions { get; set; }
    public IEnumerable<string> WdVersions { get; set; }
    
    public DeviceInstalledVersions(IPAddress address, IEnumerable<string> pbVersions, IEnumerable<string> wdVersions)
    {
        Address = address;
        PbVersions = pbVersions;
        WdVersions = wdVersions;
    }
}
