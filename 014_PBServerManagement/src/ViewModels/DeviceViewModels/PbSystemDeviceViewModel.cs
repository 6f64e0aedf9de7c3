/*
 * View model for one device tile on a page. The constructor copies the stored device data and
 * takes the tile position for the owning page from PageNames. It then wires reactive pipelines on
 * the dispatcher: IconPath is turned into a scaled Icon, DeviceType, IsOnline and IconPath are
 * combined into DeviceImageType, and changes to IsSelected fire the selection callback.
 * Double-click opens a browser for some device types and a VNC session for all others. If a status
 * reply is supplied, its values fill the status properties and the device is marked online.
 * UpdatePosition writes moves back into PageNames and reports them through a callback. Dispose
 * ends the subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Sellaza.Core;
using Sellaza.Core.Helpers;
using Sellaza.Core.Models;
using Sellaza.Log;
using Sellaza.Net.Protocol.PbRemoting;
using PB_ServerManagement.Models;
using PB_ServerManagement.Utils;
using ReactiveUI;
using WPFCustomMessageBox;
using CompositeDisposable = System.Reactive.Disposables.CompositeDisposable;

namespace PB_ServerManagement.ViewModels.DeviceViewModels;

public class PbSystemDeviceViewModel : ReactiveObject, IDeviceViewModel
{
    private static readonly ILog Log = LogManager.GetLog(typeof(PbSystemDeviceViewModel));
    /// <summary>
    /// Holds the three WhenAnyValue subscriptions made in the constructor; Dispose releases them.
    /// </summary>
    private readonly CompositeDisposable _disposable = [];
    private readonly NetworkUtil _networkUtil;
    private readonly IPageViewModel _page;

    /// <summary>
    /// Receives, in order, the device id, the page id, the new point, whether the point differs
    /// from the stored one, and IsOnline.
    /// </summary>
    private readonly Action<Guid, Guid, Point, bool, bool> _updateDevicePosition;

    private IPAddress _address;

    private string _addressText;

    private string _availableDiskSpace;

    private DeviceTypes _deviceType;

    private string _domain;

    private string _dpiScalingForced;

    /// <summary>
    /// Placeholder value that stays in place until the first DeviceImageType pipeline emission
    /// arrives on the dispatcher.
    /// </summary>
    private KeyValuePair<DeviceTypes, (bool, string)> _deviceImageType =
        new(DeviceTypes.PandorasBoxServer4RU, (false, ""));

    private string _fps;

    private string _gateway;

    private string _gpuName;

    private string _graphicsCardDriverVersion;

    private ImageSource _icon;

    private string _iconPath;

    private bool _isOnline;

    private bool _isSelected;

    private bool _isTcpDevice;

    private string _machineName;

    private string _macAddress;

    private string _menuVersion;

    private string _mosaicActivated;

    private string _alias;

    private string _networkConnectionSpeed;

    private string _notes;

    private string _osVersion;

    private string _outputResolution1;

    private string _outputResolution2;

    private string _outputResolution3;

    private string _outputResolution4;

    private string _outputResolution5;

    private string _outputResolution6;

    private string _outputResolution7;

    private string _outputResolution8;

    /// <summary>
    /// Maps a page id to the device position on that page. The dictionary reference comes from the
    /// device, so UpdatePosition edits the same object as device.PageNames.
    /// </summary>
    private Dictionary<Guid, Point> _pageNames;

    private string _pbVersion;

    private string _subnetMask;

    private string _wdStatus;

    private string _wdVersion;

    private double _xPosition;

    private double _yPosition;

    public PbSystemDeviceViewModel(DeviceBase device, IPageViewModel page, VncUtil vncUtil,
        Action<Guid, Guid, Point, bool, bool> updateDevicePosition, Action deviceSelectionChangeCallback,
        PbStatusReplyMessage message = null, NetworkUtil networkUtil = null)
    {
        _networkUtil = networkUtil;
        _page = page;
        _updateDevicePosition = updateDevicePosition;

        Id = device.Id;
        Alias = device.Alias;
        MachineName = device.MachineName;
        Address = device.IpAddress;
        // device.IpAddress must not be null here, or ToString throws.
        AddressText = device.IpAddress.ToString();
        PageNames = device.PageNames;
        DeviceType = device.DeviceType;
        IconPath = device.IconPath;

        // A device that has no entry for this page starts at (0,0).
        var pos = PageNames.ContainsKey(page.Id) ? PageNames[page.Id] : new Point(0, 0);
        XPosition = pos.X;
        YPosition = pos.Y;

        Notes = device.Notes;

        // WhenAnyValue also emits the current value on subscribe, so the initial IconPath is
        // turned into an Icon too.
        this.WhenAnyValue(p => p.IconPath).ObserveOnDispatcher().Do(path =>
        {
            try
            {
                if (string.IsNullOrEmpty(path))
                {
                    Icon = null;
                    return;
                }

                var bitmapImage = new BitmapImage(new Uri(path));
                // Images that already fit within 100x54 are used unscaled.
                if (bitmapImage.Width <= 100 && bitmapImage.Height <= 54)
                {
                    Icon = bitmapImage;
                    return;
                }

                // ar is height divided by width. For a 200x100 image, ar is 0.5, which is below
                // 0.54, so the height becomes (int)(100*0.5) = 50 and the result is 100x50. For
                // 100x200, ar is 2, so the width becomes (int)(54*0.5) = 27 and the result is
                // 27x54. When ar equals 0.54 exactly, the size stays 100x54.
                var ar = bitmapImage.Height / bitmapImage.Width;

                var height = 54; //max height is 54
                var width = 100; //max width is 100
                var minArValue = (double)height / width; //0.54
                if (ar < minArValue)
                    height = (int)(100 * ar);

                if (ar > minArValue)
                {
                    var arInverse = bitmapImage.Width / bitmapImage.Height;
                    width = (int)(54 * arInverse);
                }

                var image = bitmapImage.ResizedImage(width, height);
                Icon = image;
            }
            catch (Exception e)
            {
                // Any failure, such as an invalid URI or an unreadable file, is logged and clears
                // the icon rather than ending the pipeline.
                Log.Info($"Invalid Icon path. Error: {e.Message}");
                Icon = null;
            }
        }).Subscribe(_ => { }).DisposeWith(_disposable);

        this.WhenAnyValue(p => p.DeviceType, p => p.IsOnline, p => p.IconPath).ObserveOnDispatcher().Do(t =>
        {
            // Item1, Item2 and Item3 are DeviceType, IsOnline and IconPath, in the order given to
            // WhenAnyValue.
            DeviceImageType = new KeyValuePair<DeviceTypes, (bool, string)>(t.Item1, (t.Item2, t.Item3));
        }).Subscribe(_ => { }).DisposeWith(_disposable);

        // Also fires once for the initial value; the callback receives neither the device nor the
        // new value.
        this.WhenAnyValue(p => p.IsSelected).ObserveOnDispatcher().Do(v => { deviceSelectionChangeCallback(); })
            .Subscribe(_ => { }).DisposeWith(_disposable);

        // Connects straight to port 5900 and skips the address and local-machine checks that the
        // double-click handler makes.
        VncConnectCommand = ReactiveCommand.Create(() => { vncUtil.ConnectVnc(Address, 5900); });

        DoubleClickFunction = () =>
        {
            // Nothing is opened unless Address.HasValue() reports an address.
            if (!Address.HasValue())
            {
                CustomMessageBox.Show("Please set IP Address", "IP Browsing Error", MessageBoxButton.OK,
                    MessageBoxImage.Hand);
                return;
            }

            switch (DeviceType)
            {
                case DeviceTypes.NewTek920:
                case DeviceTypes.NewTekTricaster:
                case DeviceTypes.NewTek455:
                case DeviceTypes.NewTek550:
                case DeviceTypes.Android:
                case DeviceTypes.TouchDesignerOld:
                case DeviceTypes.TouchDesignerNew:
                    // The ping is attempted only when the device is not known to be online and a
                    // NetworkUtil was supplied; without a NetworkUtil the browser opens with no
                    // reachability check.
                    if (!IsOnline && _networkUtil != null && !_networkUtil.IsPingOk(Address))
                    {
                        CustomMessageBox.Show("IP Address is not accessible", "IP Browsing Error",
                            MessageBoxButton.OK, MessageBoxImage.Hand);
                        return;
                    }

                    // UseShellExecute = true lets the OS open the URL with its default handler,
                    // because .NET Core defaults it to false.
                    Process.Start(new ProcessStartInfo($"http://{Address}") { UseShellExecute = true });
                    break;
                default:
                    // Refuses to open VNC when Address is one of this machine's own addresses.
                    if (_networkUtil != null && _networkUtil.IsLocalIpAddress(Address))
                    {
                        CustomMessageBox.Show(
                            "Connecting VNC client and VNC host on same device is not allowed.",
                            "VNC Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        return;
                    }

                    vncUtil.ConnectVnc(Address, 5900);
                    break;
            }
        };

        // The same Action is also exposed directly as DoubleClickFunction, so callers can run it
        // without going through the command.
        DoubleClickCommand = ReactiveCommand.Create(DoubleClickFunction);

        // Without a status reply, the status properties stay null and IsOnline stays false.
        if (message == null)
            return;
        SubnetMask = message.SubnetMask;
        Gateway = message.Gateway;
        MacAddress = message.MacAddress;
        NetworkConnectionSpeed = message.NetworkConnectionSpeed;
        GpuName = message.GpuName;
        GraphicsCardDriverVersion = message.GraphicsCardDriverVersion;
        Status = message.PbStatus;
        PbVersion = message.PbVersion;
        WdStatus = message.WdStatus;
        WdVersion = message.WdVersion;
        AvailableDiskSpace = message.AvailableDiskSpace;
        OutputResolution1 = message.OutputResolution1;
        OutputResolution2 = message.OutputResolution2;
        OutputResolution3 = message.OutputResolution3;
        OutputResolution4 = message.OutputResolution4;
        // The mosaic flag is shown as "x" when set and as "---" otherwise.
        MosaicActivated = message.MosaicActivated ? "x" : "---";
        DpiScalingForced = message.DPIScalingForced ? "Activated" : "---";
        Fps = message.Fps;
        Domain = message.Domain;
        OsVersion = message.OsVersion;
        MenuVersion = message.MenuVersion;
        // Receiving a status reply counts as proof that the device is online, which also updates
        // DeviceImageType through the pipeline.
        IsOnline = true;
    }

    private string _status;

    public ReactiveCommand<Unit, Unit> VncConnectCommand { get; }

    public ReactiveCommand<Unit, Unit> DoubleClickCommand { get; }

    public Action DoubleClickFunction { get; }

    public Guid Id { get; }

    public double YPosition
    {
        get => _yPosition;
        set => this.RaiseAndSetIfChanged(ref _yPosition, value);
    }

    public double XPosition
    {
        get => _xPosition;
        set => this.RaiseAndSetIfChanged(ref _xPosition, value);
    }

    public string Alias
    {
        get => _alias;
        set => this.RaiseAndSetIfChanged(ref _alias, value);
    }

    public string MachineName
    {
        get => _machineName;
        set => this.RaiseAndSetIfChanged(ref _machineName, value);
    }

    public string IconPath
    {
        get => _iconPath;
        set => this.RaiseAndSetIfChanged(ref _iconPath, value);
    }

    public ImageSource Icon
    {
        get => _icon;
        set => this.RaiseAndSetIfChanged(ref _icon, value);
    }

    public Dictionary<Guid, Point> PageNames
    {
        get => _pageNames;
        set => this.RaiseAndSetIfChanged(ref _pageNames, value);
    }

    public IPAddress Address
    {
        get => _address;
        set => this.RaiseAndSetIfChanged(ref _address, value);
    }

    public string AddressText
    {
        get => _addressText;
        set => this.RaiseAndSetIfChanged(ref _addressText, value);
    }

    public bool IsTcpDevice
    {
        get => _isTcpDevice;
        set => this.RaiseAndSetIfChanged(ref _isTcpDevice, value);
    }

    public bool IsSelected
    {
        get => _isSelected;
        set => this.RaiseAndSetIfChanged(ref _isSelected, value);
    }

    public bool IsOnline
    {
        get => _isOnline;
        set => this.RaiseAndSetIfChanged(ref _isOnline, value);
    }

    public DeviceTypes DeviceType
    {
        get => _deviceType;
        set => this.RaiseAndSetIfChanged(ref _deviceType, value);
    }

    public string Notes
    {
        get => _notes;
        set => this.RaiseAndSetIfChanged(ref _notes, value);
    }

    public KeyValuePair<DeviceTypes, (bool, string)> DeviceImageType
    {
        get => _deviceImageType;
        set => this.RaiseAndSetIfChanged(ref _deviceImageType, value);
    }

    public string SubnetMask
    {
        get => _subnetMask;
        set => this.RaiseAndSetIfChanged(ref _subnetMask, value);
    }

    public string Gateway
    {
        get => _gateway;
        set => this.RaiseAndSetIfChanged(ref _gateway, value);
    }

    public string MacAddress
    {
        get => _macAddress;
        set => this.RaiseAndSetIfChanged(ref _macAddress, value);
    }

    public string NetworkConnectionSpeed
    {
        get => _networkConnectionSpeed;
        set => this.RaiseAndSetIfChanged(ref _networkConnectionSpeed, value);
    }

    public string GpuName
    {
        get => _gpuName;
        set => this.RaiseAndSetIfChanged(ref _gpuName, value);
    }

    public string GraphicsCardDriverVersion
    {
        get => _graphicsCardDriverVersion;
        set => this.RaiseAndSetIfChanged(ref _graphicsCardDriverVersion, value);
    }

    public string Status
    {
        // Reads of null or "Offline" return an empty string, but the setter stores and compares
        // the raw value, so setting "Offline" still raises a change.
        get => string.IsNullOrEmpty(_status) || _status.Equals("Offline") ? string.Empty : _status;
        set => this.RaiseAndSetIfChanged(ref _status, value);
    }

    public string PbVersion
    {
        get => _pbVersion;
        set => this.RaiseAndSetIfChanged(ref _pbVersion, value);
    }

    public string WdStatus
    {
        get => _wdStatus;
        set => this.RaiseAndSetIfChanged(ref _wdStatus, value);
    }

    public string WdVersion
    {
        get => _wdVersion;
        set => this.RaiseAndSetIfChanged(ref _wdVersion, value);
    }

    public string AvailableDiskSpace
    {
        get => _availableDiskSpace;
        set => this.RaiseAndSetIfChanged(ref _availableDiskSpace, value);
    }

    public string OutputResolution1
    {
        get => _outputResolution1;
        set => this.RaiseAndSetIfChanged(ref _outputResolution1, value);
    }

    public string OutputResolution2
    {
        get => _outputResolution2;
        set => this.RaiseAndSetIfChanged(ref _outputResolution2, value);
    }

    public string OutputResolution3
    {
        get => _outputResolution3;
        set => this.RaiseAndSetIfChanged(ref _outputResolution3, value);
    }

    public string OutputResolution4
    {
        get => _outputResolution4;
        set => this.RaiseAndSetIfChanged(ref _outputResolution4, value);
    }

    public string OutputResolution5
    {
        get => _outputResolution5;
        set => this.RaiseAndSetIfChanged(ref _outputResolution5, value);
    }

    public string OutputResolution6
    {
        get => _outputResolution6;
        set => this.RaiseAndSetIfChanged(ref _outputResolution6, value);
    }

    public string OutputResolution7
    {
        get => _outputResolution7;
        set => this.RaiseAndSetIfChanged(ref _outputResolution7, value);
    }

    public string OutputResolution8
    {
        get => _outputResolution8;
        set => this.RaiseAndSetIfChanged(ref _outputResolution8, value);
    }

    public string MosaicActivated
    {
        get => _mosaicActivated;
        set => this.RaiseAndSetIfChanged(ref _mosaicActivated, value);
    }

    public string DpiScalingForced
    {
        get => _dpiScalingForced;
        set => this.RaiseAndSetIfChanged(ref _dpiScalingForced, value);
    }

    public string Fps
    {
        get => _fps;
        set => this.RaiseAndSetIfChanged(ref _fps, value);
    }

    public string Domain
    {
        get => _domain;
        set => this.RaiseAndSetIfChanged(ref _domain, value);
    }

    public string OsVersion
    {
        get => _osVersion;
        set => this.RaiseAndSetIfChanged(ref _osVersion, value);
    }

    public string MenuVersion
    {
        get => _menuVersion;
        set => this.RaiseAndSetIfChanged(ref _menuVersion, value);
    }

    /// <summary>
    /// Ends the reactive subscriptions; the commands and the callbacks passed in are not released
    /// here.
    /// </summary>
    public void Dispose()
    {
        _disposable.Dispose();
    }

    /// <summary>
    /// Updates the bound coordinates and the entry for this page in PageNames, then reports the
    /// move.
    /// </summary>
    public void UpdatePosition(double x, double y)
    {
        XPosition = x;
        YPosition = y;

        var point = new Point(x, y);
        // Defaults to true for a page with no entry; in that case PageNames is not given a new
        // entry.
        var changed = true;
        if (PageNames.ContainsKey(_page.Id))
        {
            // For example, a stored (10,20) and a move to (10,20) give changed = false; the
            // callback still runs with that flag.
            changed = !PageNames[_page.Id].Equals(point);
            PageNames[_page.Id] = new Point(x, y);
        }

        // The callback is called for every move, whether or not the position changed.
        _updateDevicePosition(Id, _page.Id, new Point(x, y), changed, IsOnline);
    }
}
