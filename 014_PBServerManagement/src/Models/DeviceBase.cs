/*
 * Holds one device's identity, network settings, hardware details and last known status as a
 * serializable record, kept in ProjectData.Devices. Two constructors set the same fields: one
 * makes a new Id for a new device, the other takes a stored Id when Json.NET rebuilds the object.
 * PbRemoteUtil.InitializeActiveDeviceList reads these fields to seed its status cache.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows;
using Newtonsoft.Json;

namespace PB_ServerManagement.Models;

[Serializable]
public class DeviceBase
{
    #region ctor
    /// <summary>
    /// Create a new device
    /// </summary>
    public DeviceBase(string alias, IPAddress ipAddress, string macAddress, DeviceTypes deviceType,
        string iconPath, Dictionary<Guid, Point> pageNames, bool isTcpDevice, string machineName = "", string notes = "")
    {
        // A fresh Guid gives each newly created device its own identity, independent of alias or
        // address.
        Id = Guid.NewGuid();
        MachineName = machineName;
        Alias = alias;
        IpAddress = ipAddress;
        MacAddress = macAddress;
        DeviceType = deviceType;
        IconPath = iconPath;
        PageNames = pageNames;
        IsTcpDevice = isTcpDevice;
        Notes = notes;
    }

    /// <summary>
    /// Used by JSON
    /// </summary>
    [JsonConstructor]
    public DeviceBase(Guid id, string alias, IPAddress ipAddress, string macAddress, DeviceTypes deviceType,
        string iconPath, Dictionary<Guid, Point> pageNames, bool isTcpDevice, string machineName = "", string notes = "")
    {
        // Restoring the stored Id keeps a device's identity across save and load; Json.NET must
        // use this constructor because Id has no setter.
        Id = id;
        Alias = alias;
        MachineName = machineName;
        IpAddress = ipAddress;
        MacAddress = macAddress;
        DeviceType = deviceType;
        IconPath = iconPath;
        PageNames = pageNames;
        IsTcpDevice = isTcpDevice;
        Notes = notes;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Get-only, so the constructors are the only place the Id is set.
    /// </summary>
    public Guid Id { get; }
    public string MachineName { get; set; }
    public string Alias { get; set; }
    public string MacAddress { get; set; }
    public IPAddress IpAddress { get; set; }
    public string SubnetMask { get; set; }
    public string Gateway { get; set; }
    public string NetworkConnectionSpeed { get; set; }
    public string GpuName { get; set; }
    public string GraphicsCardDriverVersion { get; set; }
    public DeviceTypes DeviceType { get; set; }
    public string Status { get; set; }
    public string PbVersion { get; set; }
    public string WdStatus { get; set; }
    public string WdVersion { get; set; }
    public string IconPath { get; set; } = string.Empty;
    public string AvailableDiskSpace { get; set; }
    /// <summary>
    /// Resolution strings default to empty rather than null.
    /// </summary>
    public string OutputResolution1 { get; set; } = string.Empty;
    public string OutputResolution2 { get; set; } = string.Empty;
    public string OutputResolution3 { get; set; } = string.Empty;
    public string OutputResolution4 { get; set; } = string.Empty;
    public string OutputResolution5 { get; set; } = string.Empty;
    public string OutputResolution6 { get; set; } = string.Empty;
    public string OutputResolution7 { get; set; } = string.Empty;
    public string OutputResolution8 { get; set; } = string.Empty;
    /// <summary>
    /// Stored as text; PbRemoteUtil treats "x" as activated and null or any other value as not.
    /// DpiScalingForced likewise counts only "Activated" as true.
    /// </summary>
    public string MosaicActivated { get; set; }
    public string DpiScalingForced { get; set; }
    public string Fps { get; set; }
    public bool IsTcpDevice { get; set; }
    /// <summary>
    /// Both version lists start empty, so readers get an empty sequence rather than null.
    /// </summary>
    public IEnumerable<string> InstalledWdVersions { get; set; } = new List<string>();
    public IEnumerable<string> InstalledPbVersions { get; set; } = new List<string>();
    public string Notes { get; set; } 
    
    public string Domain { get; set; }
    public string OsVersion { get; set; }
    public string MenuVersion { get; set; }
    /// <summary>
    /// Keyed by Guid, the same type as Page.Id, with a WPF Point for each key.
    /// </summary>
    public Dictionary<Guid, Point> PageNames { get; set; }

    /// <summary>
    /// Neither constructor sets this, so it starts false.
    /// </summary>
    public bool IsOnline { get; set; }

    #endregion
}
