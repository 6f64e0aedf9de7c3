/*
 * Bundles the saved project state: the devices, the pages, the Guid of the selected page, the
 * preferred adapter name and a list of IP addresses. It is marked serializable and filled only
 * through its constructor.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace PB_ServerManagement.Models;

[Serializable]
public class ProjectData
{
    public string PreferredAdapterName { get; set; }
    public IEnumerable<DeviceBase> Devices { get; set; }
    public IEnumerable<Page> Pages { get; set; }
    public Guid SelectedPage { get; set; }
    public IEnumerable<IPAddress> IpAddressList { get; set; }

    public ProjectData(IEnumerable<DeviceBase> devices, IEnumerable<Page> pages, string preferredAdapterName,
        Guid selectedPage, IEnumerable<IPAddress> addresses)
    {
        Devices = devices;
        Pages = pages;
        PreferredAdapterName = preferredAdapterName;
        SelectedPage = selectedPage;
        IpAddressList = addresses;
    }
}
