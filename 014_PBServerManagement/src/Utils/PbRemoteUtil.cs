/*
 * Finds devices by sending status requests on a timer and keeps the latest status reply from each
 * in a cache keyed by IP address. Other remoting commands are relayed as typed events.
 * StartPbRemotingService configures a connection, hooks its two events and starts the request
 * timer; StopPbRemotingService undoes these steps. Status replies and seed entries pass through
 * UpdateDeviceCache, while a second timer marks silent devices Offline and later removes them.
 * Command messages are dispatched by name, checked for argument count and type, and raised as
 * events with parsed values.
 */
using Sellaza;
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.Log;
using Sellaza.Net.Protocol.PbRemoting;
using Sellaza.Net.Util;
using DynamicData;
using Newtonsoft.Json;
using PB_ServerManagement.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows;
using PB_ServerManagement.Utils;
using Timer = System.Timers.Timer;

namespace PB_ServerManagement.Utils;

public class PbRemoteUtil
{
    #region Delegates

    public delegate void DeviceInstalledVersionsReplyHandler(IPAddress address, IEnumerable<string> pbVersions, IEnumerable<string> wdVersions);

    public delegate void GatherLogConnectionCloseRequestHandler(IPAddress address, string status);

    public delegate void InstallCompleteFeedbackEventHandler(IPAddress address, int returnValue);

    public delegate void InstallerConnectionCloseRequestHandler(IPAddress address);

    public delegate void PbDeviceDetailsReplyHandler(PbDeviceDetailsReplyMessage data);

    #endregion

    private readonly IPEndPoint _local = new(IPAddress.Any, 49998);
    private IPAddress _localAddress;
    private readonly PbRemoteMessageUtil _messageUtil;

    /// <summary>
    /// Status requests are sent to this multicast group and port, unless the owner passes another
    /// end point (the Configurations setting, e.g. 127.0.0.1 and a free port for a local system).
    /// </summary>
    private readonly IPEndPoint _remote = new(IPAddress.Parse("239.0.0.12"), 49999);

    /// <summary>
    /// Keyed by IpAddress, so the cache holds at most one message per address. It is edited from
    /// both timer and connection callbacks.
    /// </summary>
    private readonly SourceCache<PbStatusReplyMessage, IPAddress>
        _devices = new(srm => srm.IpAddress);

    /// <summary>
    /// Starts as an unconfigured instance so the field is never null; StartPbRemotingService
    /// replaces it with a configured one.
    /// </summary>
    private RemoteConnection _connection = new();
    /// <summary>
    /// Ticks every 1000 ms to send a status request, but stays off until StartPbRemotingService or
    /// StartStatusCheckTimer enables it. System.Timers.Timer raises Elapsed on thread-pool threads.
    /// </summary>
    private readonly Timer _statusCheckTimer = new(1000);
    /// <summary>
    /// Enabled in the constructor and ticks every 10000 ms to age cache entries, whether or not the
    /// service is started.
    /// </summary>
    private readonly Timer _deviceStatusCheckTimer = new(10000);
    private static readonly ILog _log = LogManager.GetLog(typeof(PbRemoteUtil));

    public PbRemoteUtil(PbRemoteMessageUtil messageUtil, IPEndPoint remote = null)
    {
        // A null argument keeps the default multicast end point.
        if (remote != null) _remote = remote;
        ActiveDeviceMessageCache = _devices.AsObservableCache();
        _statusCheckTimer.Elapsed += OnStatusCheckTimer;
        _deviceStatusCheckTimer.Elapsed += OnDeviceStatusCheckTimer;
        _deviceStatusCheckTimer.Enabled = true;
        _messageUtil = messageUtil;
    }

    public IObservableCache<PbStatusReplyMessage, IPAddress> ActiveDeviceMessageCache { get; }

    /// <summary>
    /// Ages each entry by the time since its last reply. Working inside one Edit makes all changes
    /// reach subscribers as one change set. Example: a reply 12 s ago sets PbStatus to Offline, and
    /// one 31 s ago removes the entry. An age of 5 s or less, or exactly 30 s, matches no case.
    /// </summary>
    private void OnDeviceStatusCheckTimer(object sender, System.Timers.ElapsedEventArgs e)
    {
        _devices.Edit(updater =>
        {
            foreach (var device in _devices.Items)
            {
                var timeDiff = DateTime.Now - device.Time;
                var ts = timeDiff.TotalSeconds;
                switch (ts)
                {
                    case > 5 and < 30:
                    {
                        var foundDevice = _devices.Lookup(device.IpAddress);
                        if (!foundDevice.HasValue) continue;
                        foundDevice.Value.PbStatus = "Offline";
                        // The status was changed on the cached object itself, so Refresh is what
                        // tells subscribers this key changed.
                        updater.Refresh(device.IpAddress);
                        break;
                    }
                    // Offline entries are not re-stamped, so a device that stays silent moves from
                    // Offline to removed once its age passes 30 s.
                    case > 30:
                        updater.Remove(device);
                        _log.Trace($"Remove device. {device.IpAddress}");
                        break;
                }
            }
        });
    }

    private void OnStatusCheckTimer(object sender, System.Timers.ElapsedEventArgs e)
    {
        SendMessage(_messageUtil.GetStatusRequestMessage());
    }

    /// <summary>
    /// Does nothing for a null address. The connection is configured and its events are hooked
    /// before Connect, and the request timer starts last. _localAddress also becomes the value the
    /// command handlers filter on.
    /// </summary>
    public void StartPbRemotingService(IPAddress localAddress, int port = 49998)
    {
        if (localAddress == null) return;

        _localAddress = localAddress;
        var localEndPoint = new IPEndPoint(localAddress, port);
        _connection = new RemoteConnection();
        _connection.Configure(_remote, localEndPoint);
        _connection.PbStatusReplyMessageEvent += OnPbStatusReplyMessage;
        _connection.PbRemoteMessageEvent += OnPbRemoteMessageEvent;
        _connection.Connect();
        _statusCheckTimer.Enabled = true;
    }

    public void ClearDeviceCache()
    {
        _devices.Clear();
    }

    /// <summary>
    /// Stops the request timer first so no tick sends through the connection being closed, then
    /// unhooks, disconnects and disposes. The cache and the aging timer keep running.
    /// </summary>
    public void StopPbRemotingService()
    {
        _statusCheckTimer.Enabled = false;
        _connection.PbStatusReplyMessageEvent -= OnPbStatusReplyMessage;
        _connection.PbRemoteMessageEvent -= OnPbRemoteMessageEvent;
        _connection.Disconnect();
        _connection.Dispose();
    }

    /// <summary>
    /// Seeds the cache from saved devices, each marked Offline, so they show before any reply.
    /// MosaicActivated "x" and DpiScalingForced "Activated" become true, and null or other values
    /// become false. Only output resolutions 1 to 4 are copied.
    /// </summary>
    public void InitializeActiveDeviceList(IEnumerable<DeviceBase> activeDeviceList)
    {
        foreach (var device in activeDeviceList)
        {
            PbStatusReplyMessage msg = new()
            {
                AliasName = device.Alias,
                IpAddress = device.IpAddress,
                SubnetMask = device.SubnetMask,
                Gateway = device.Gateway,
                MacAddress = device.MacAddress,
                NetworkConnectionSpeed = device.NetworkConnectionSpeed,
                GpuName = device.GpuName,
                GraphicsCardDriverVersion = device.GraphicsCardDriverVersion,
                PbStatus = "Offline",
                PbVersion = device.PbVersion,
                WdStatus = device.WdStatus,
                WdVersion = device.WdVersion,
                AvailableDiskSpace = device.AvailableDiskSpace,
                OutputResolution1 = device.OutputResolution1,
                OutputResolution2 = device.OutputResolution2,
                OutputResolution3 = device.OutputResolution3,
                OutputResolution4 = device.OutputResolution4,
                MosaicActivated = device.MosaicActivated?.Equals("x") ?? false,
                DPIScalingForced = device.DpiScalingForced?.Equals("Activated") ?? false,
                Fps = device.Fps,
                Domain = device.Domain,
                OsVersion = device.OsVersion,
                MenuVersion = device.MenuVersion
            };
            UpdateDeviceCache(msg);
        }
    }

    private void OnPbStatusReplyMessage(PbStatusReplyMessage msg)
    {
        UpdateDeviceCache(msg);
    }

    /// <summary>
    /// Matches command names exactly and case-sensitively; unknown commands are ignored.
    /// </summary>
    private void OnPbRemoteMessageEvent(PbRemotingMessage data)
    {
        switch (data.Command)
        {
            case "PbInstallationCompleteFeedback":
                OnInstallationCompleteFeedback(data);
                break;
            
            case "PBInstalledVersionsReply":
                OnPbInstalledVersionsReply(data);
                break;
            
            case "PBDeviceDetailsReply":
                OnPBDeviceDetailsReply(data);
                break;
            
            case "CloseGatherLogConnection":
                OnCloseGatherLogConnection(data);
                break;
            
            case "CloseInstallerConnection":
                OnCloseInstallerConnection(data);
                break;
        }
    }

    /// <summary>
    /// A message carrying an IPAddress is handled only when it equals _localAddress, compared as
    /// strings; a message with no address passes. The arguments are joined with commas and
    /// deserialized as one JSON object. A parse error is logged at Debug level, and no event is
    /// raised for it or for a null result.
    /// </summary>
    private void OnPBDeviceDetailsReply(PbRemotingMessage data)
    {
        if (data.IPAddress != null && !_localAddress.ToString().Equals(data.IPAddress.ToString())) return;
        
        if (data.Arguments.Length < 1)
        {
            _log.Error($"{data.Command}: Argument missing");
            return;
        }

        var arg = string.Join(",", data.Arguments);
        JsonSerializerSettings settings = new();
        settings.Converters.Add(new IpAddressConverter());

        try
        {
            var message =
                JsonConvert.DeserializeObject<PbDeviceDetailsReplyMessage>(arg, settings);

            if (message != null)
            {
                PbDeviceDetailsReplyEvent?.Invoke(message);
            }
        }
        catch (Exception e)
        {
            _log.Debug(e.Message);
        }
    }

    private void OnInstallationCompleteFeedback(PbRemotingMessage data)
    {
        if (data.IPAddress != null && !_localAddress.ToString().Equals(data.IPAddress.ToString())) return;
        
        if (data.Arguments.Length < 4)
        {
            _log.Error($"{data.Command} : Wrong number of Arguments");
            return;
        }

        if (!IPAddress.TryParse(data.Arguments[0], out var remoteAddress))
        {
            _log.Error($"{data.Command} : Arguments type error (deviceIpAddress)");
            return;
        }

        if (!int.TryParse(data.Arguments[1], out var returnValue))
        {
            _log.Error($"{data.Command} : Arguments type error (returnValue)");
            return;
        }

        InstallCompleteFeedbackEvent?.Invoke(remoteAddress, returnValue);
    }

    public event InstallCompleteFeedbackEventHandler InstallCompleteFeedbackEvent;
    
    /// <summary>
    /// Uses the same local-address filter; the first argument must parse as an IP address to raise
    /// the event.
    /// </summary>
    private void OnCloseInstallerConnection(PbRemotingMessage data)
    {
        if (data.IPAddress != null && !_localAddress.ToString().Equals(data.IPAddress.ToString())) return;

        if (data.Arguments.Length < 1)
        {
            _log.Error($"{data.Command}: Argument missing");
            return;
        }

        if (!IPAddress.TryParse(data.Arguments[0], out var address))
        {
            _log.Error($"{data.Command} : Arguments type error (deviceIpAddress)");
            return;
        }

        InstallerConnectionCloseRequestEvent?.Invoke(address);
    }

    // Event to let the PB Remoting Installer know that it can close the connection as its part is done
    public event InstallerConnectionCloseRequestHandler InstallerConnectionCloseRequestEvent;

    /// <summary>
    /// The second argument is passed on as the status string without parsing.
    /// </summary>
    private void OnCloseGatherLogConnection(PbRemotingMessage data)
    {
        if (data.IPAddress != null && !_localAddress.ToString().Equals(data.IPAddress.ToString())) return;

        if (data.Arguments.Length < 2)
        {
            _log.Error($"{data.Command}: Argument missing");
            return;
        }

        if (!IPAddress.TryParse(data.Arguments[0], out var address))
        {
            _log.Error($"{data.Command} : Arguments type error (deviceIpAddress)");
            return;
        }

        var status = data.Arguments[1];

        GatherLogConnectionCloseRequestEvent?.Invoke(address, status);
    }

    // Event to let the PB Remoting system know, that the Gather Log Session is over
    public event GatherLogConnectionCloseRequestHandler GatherLogConnectionCloseRequestEvent;

    /// <summary>
    /// This handler has no local-address filter. The second argument holds pipe-separated Pb
    /// versions and the optional third holds the Wd versions. For example, "1.2|1.3" gives two
    /// entries, and a missing third argument gives an empty array.
    /// </summary>
    private void OnPbInstalledVersionsReply(PbRemotingMessage data)
    {
        if (data.Arguments.Length < 2)
        {
            _log.Error($"{data.Command}: Argument missing");
            return;
        }

        if (!IPAddress.TryParse(data.Arguments[0], out var address))
        {
            _log.Error($"{data.Command} : Arguments type error (deviceIpAddress)");
            return;
        }

        var pbVersions = data.Arguments[1].Split('|');
        var wdVersions = data.Arguments.Length > 2 ? data.Arguments[2].Split('|') : new string[] { };

        DeviceInstalledVersionsReplyEvent?.Invoke(address, pbVersions, wdVersions);
    }

    public event DeviceInstalledVersionsReplyHandler DeviceInstalledVersionsReplyEvent;

    /// <summary>
    /// An existing entry is updated in place, stamped with the current time and refreshed, because
    /// the object under the key is unchanged. A new address is added as the message itself, keeping
    /// whatever Time it carries.
    /// </summary>
    private void UpdateDeviceCache(PbStatusReplyMessage msg)
    {
        _devices.Edit(updater =>
        {
            var foundDevice = _devices.Lookup(msg.IpAddress);
            if (foundDevice.HasValue)
            {
                var device = foundDevice.Value;
                device.Time = DateTime.Now;
                device.AliasName = msg.AliasName;
                device.IpAddress = msg.IpAddress;
                device.SubnetMask = msg.SubnetMask;
                device.Gateway = msg.Gateway;
                device.MacAddress = msg.MacAddress;
                device.NetworkConnectionSpeed = msg.NetworkConnectionSpeed;
                device.GpuName = msg.GpuName;
                device.GraphicsCardDriverVersion = msg.GraphicsCardDriverVersion;
                device.Fps = msg.Fps;
                device.PbStatus = msg.PbStatus;
                device.PbVersion = msg.PbVersion;
                device.WdStatus = msg.WdStatus;
                device.WdVersion = msg.WdVersion;
                device.AvailableDiskSpace = msg.AvailableDiskSpace;
                device.OutputResolution1 = msg.OutputResolution1;
                device.OutputResolution2 = msg.OutputResolution2;
                device.OutputResolution3 = msg.OutputResolution3;
                device.OutputResolution4 = msg.OutputResolution4;
                device.MosaicActivated = msg.MosaicActivated;
                device.DPIScalingForced = msg.DPIScalingForced;
                device.Domain = msg.Domain;
                device.OsVersion = msg.OsVersion;
                device.MenuVersion = msg.MenuVersion;
                updater.Refresh(msg.IpAddress);
            }
            else
            {
                _log.Info($"New device found. {msg.IpAddress}");
                updater.AddOrUpdate(msg);
            }
        });
    }

    /// <summary>
    /// These two methods switch only the request timer; the connection and the aging timer are
    /// unaffected.
    /// </summary>
    public void StartStatusCheckTimer()
    {
        _statusCheckTimer.Enabled = true;
    }

    public void StopStatusCheckTimer()
    {
        _statusCheckTimer.Enabled = false;
    }

    public event PbDeviceDetailsReplyHandler PbDeviceDetailsReplyEvent;

    /// <summary>
    /// Null or empty data is not sent.
    /// </summary>
    public void SendMessage(string data)
    {
        if (!string.IsNullOrEmpty(data)) _connection.Send(data);
    }
}
