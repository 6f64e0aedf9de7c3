/*
 * Backs one TCP-reachable device shown on a page. It copies the fields of a DeviceBase and takes
 * its position from the point stored for this page. It keeps IsOnline current by calling the ping
 * delegate once in the constructor and then every 10 seconds from a timer, marshalling each result
 * onto the WPF dispatcher. Reactive subscriptions derive Status, a scaled Icon and DeviceImageType
 * from other properties. Double-click opens VNC on port 5900 or a browser, depending on
 * DeviceType. Dispose stops the timer and ends the subscriptions.
 */
#nullable enable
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
using System.Timers;
using Sellaza.Core;
using Sellaza.Log;
using PB_ServerManagement.Models;
using PB_ServerManagement.Utils;
using ReactiveUI;
using Application = System.Windows.Application;
using System.Reactive.Concurrency;
using WPFCustomMessageBox;
using System.Windows.Controls;
using Sellaza.Core.Helpers;
using CompositeDisposable = System.Reactive.Disposables.CompositeDisposable;

namespace PB_ServerManagement.ViewModels.DeviceViewModels
{
    public class GenericTcpDeviceViewModel : ReactiveObject, IDeviceViewModel
    {
        private static readonly ILog Log = LogManager.GetLog(typeof (GenericTcpDeviceViewModel));

        private readonly NetworkUtil _networkUtil;
        private readonly IPageViewModel _page;
        /// <summary>
        /// Invoked only from UpdatePosition with the device id, page id, new point, whether that
        /// point differs from the stored one, and the current IsOnline.
        /// </summary>
        private readonly Action<Guid, Guid, Point, bool, bool> _updateDevicePosition;
        private readonly Action _deviceSelectionChangeCallback;
        /// <summary>
        /// Called in the constructor, on every timer tick, and before browsing when the cached
        /// state is offline.
        /// </summary>
        private readonly Func<IPAddress, bool> _pingOk;
        private string? _alias;
        private string? _machineName;
        private Dictionary<Guid, Point>? _pageNames;
        private string _status;
        private IPAddress _address;
        private bool _isOnline;
        private string? _subnetMask;
        private string? _gateway;
        private string? _macAddress;
        private DeviceTypes _deviceType;
        /// <summary>
        /// Holds this value only until the constructor's subscription emits the real type, online
        /// state and icon path.
        /// </summary>
        private KeyValuePair<DeviceTypes, (bool, string)> _deviceImageType =
            new KeyValuePair<DeviceTypes, (bool, string)>(DeviceTypes.GenericTCP, (false, ""));
        private double _yPosition;
        private double _xPosition;
        private bool _isSelected;
        private bool _isTcpDevice = true;
        public ReactiveCommand<Unit, Unit> VncConnectCommand { get; }

        public ReactiveCommand<Unit, Unit> DoubleClickCommand { get; }
        public Action DoubleClickFunction { get; }
        private string? _iconPath;
        private ImageSource? _icon;
        private string? _notes;
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        /// <summary>
        /// Interval is 10000 ms; System.Timers.Timer raises Elapsed on a thread-pool thread, which
        /// is why OnTcpStatusCheckTimer goes through the dispatcher.
        /// </summary>
        private readonly System.Timers.Timer _tcpStatusCheckTimer = new System.Timers.Timer(10000);

        public GenericTcpDeviceViewModel(DeviceBase device, IPageViewModel page,
            Action<Guid, Guid, Point, bool, bool> updateDevicePosition, Action deviceSelectionChangeCallback,
            Func<IPAddress, bool> pingOk, VncUtil vncUtil, NetworkUtil? networkUtil = null)
        {
            // May be null; DoubleClickFunction then skips the local-address check.
            _networkUtil = networkUtil;
            _page = page;
            _updateDevicePosition = updateDevicePosition;
            _deviceSelectionChangeCallback = deviceSelectionChangeCallback;
            _pingOk = pingOk;
            Id = device.Id;
            Alias = device.Alias;
            MachineName = device.MachineName;
            Address = device.IpAddress;
            PageNames = device.PageNames;
            DeviceType = device.DeviceType;
            IconPath = device.IconPath;
            Notes = device.Notes;
            // Uses the point saved for this page, or (0, 0) when the page has none;
            // device.PageNames must be non-null here because ContainsKey is called on it directly.
            var position = PageNames.ContainsKey(page.Id) ? PageNames[page.Id] : new Point(0, 0);
            XPosition = position.X;
            YPosition = position.Y;
         
            _tcpStatusCheckTimer.Elapsed += OnTcpStatusCheckTimer;
        
            // Pinged synchronously before the timer starts, so IsOnline, and through the
            // subscription below Status, has a value as soon as construction ends.
            IsOnline = _pingOk(Address);
            _tcpStatusCheckTimer.Enabled = true;
            // WhenAnyValue emits the current IconPath at once and again on each change;
            // ObserveOnDispatcher keeps BitmapImage creation on the UI thread.
            this.WhenAnyValue(p => p.IconPath).ObserveOnDispatcher()
                .Do(path =>
                {
                    try
                    {
                        if (path == null)
                        {
                            Icon = null;
                            return;
                        }
                        var mainIcon = new BitmapImage(new Uri(path));
                        // Images that already fit a 100 by 54 box are used unscaled.
                        if (mainIcon.Width <= 100 && mainIcon.Height <= 54)
                        {
                            Icon = mainIcon;
                        }
                        else
                        {
                            BitmapFrame resizedBitmapFrame = null;
                            // Keeps the aspect ratio inside 100 by 54. For example, 200x50 gives
                            // ratio 0.25, below 0.54, so y becomes 25 and the result is 100x25;
                            // 100x200 gives ratio 2, so x becomes (int)(54*0.5) = 27 and the
                            // result is 27x54.
                            double ratio = mainIcon.Height/mainIcon.Width;
                            var y = 54;
                            var x = 100;
                            var decidingRatio = (double) y/x;
                            if (ratio < decidingRatio)
                            {
                                y = (int) (100*ratio);
                            }

                            if (ratio > decidingRatio)
                            {
                                double rev = mainIcon.Width/mainIcon.Height;
                                x = (int) (54*rev);
                            }
                        
                            resizedBitmapFrame = ((ImageSource)mainIcon).ResizedImage(x, y);
                            Icon = resizedBitmapFrame;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catching here stops a bad path or unreadable file from ending the
                        // observable, so later IconPath changes are still handled.
                        Log.Info($"Invalid Icon path. Error: {ex.Message}");
                        Icon = null;
                    }
                
                })
                .Subscribe()
                .DisposeWith(_disposable);
            this.WhenAnyValue(p => p.IsOnline).ObserveOnDispatcher().Do(v => { Status = v ? "Online" : "Offline"; })
                .Subscribe().DisposeWith(_disposable);
            this.WhenAnyValue(p => p.DeviceType, p => p.IsOnline, p => p.IconPath).ObserveOnDispatcher().Do(t =>
                {
                    // Re-emits whenever any of the three properties changes, pairing the type with
                    // (online, icon path).
                    DeviceImageType = new KeyValuePair<DeviceTypes, (bool, string)>(t.Item1, (t.Item2, t.Item3));
                })
                .Subscribe().DisposeWith(_disposable);
            VncConnectCommand = ReactiveCommand.Create(() =>
            {
                // Connects directly, without the address and local-machine checks that
                // DoubleClickFunction makes.
                vncUtil.ConnectVnc(Address, 5900);
            });
            
            DoubleClickFunction = () =>
            {
                if (!Address.HasValue())
                {
                    CustomMessageBox.Show("Please set IP Address", "IP Browsing Error", MessageBoxButton.OK,
                        MessageBoxImage.Hand);
                    return;
                }

                switch (DeviceType)
                {
                    case DeviceTypes.GenericTCP:
                    case DeviceTypes.LinuxOs:
                    case DeviceTypes.Windows7:
                    case DeviceTypes.Windows10:
                        {
                            // When a NetworkUtil was supplied, a VNC connection to an address of
                            // this machine is refused.
                            if (_networkUtil != null && _networkUtil.IsLocalIpAddress(Address))
                            {
                                CustomMessageBox.Show("Connecting VNC client and VNC host on same device is not allowed.", "VNC Error", MessageBoxButton.OK,
                                    MessageBoxImage.Hand);
                                return;
                            }
                            vncUtil.ConnectVnc(Address, 5900);
                            break;
                        }
                    case DeviceTypes.IPhone:
                    case DeviceTypes.Web:
                    case DeviceTypes.Android:
                    case DeviceTypes.WebLink:
                    case DeviceTypes.WebPage:
                    case DeviceTypes.WebPageLink:
                        {
                            // Trusts the cached IsOnline first and pings again only if it says
                            // offline, so a device that came up since the last tick can still be
                            // opened.
                            if (!IsOnline && !_pingOk(Address))
                            {
                                CustomMessageBox.Show("IP Address is not accessible", "IP Browsing Error",
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Hand);
                                return;
                            }

                            // Device types not listed in either case group fall through the switch
                            // and do nothing.
                            Process.Start($"http://{Address}");
                            break;
                        }
                }
            };
            // Wraps the same delegate so the view can bind to it as a command while
            // DoubleClickFunction stays callable directly.
            DoubleClickCommand =
                ReactiveCommand.Create(DoubleClickFunction);
        }

        private void OnTcpStatusCheckTimer(object? sender, ElapsedEventArgs e)
        {
           // The ping runs on the timer thread; only the assignment is marshalled, so a slow ping
           // does not block the UI.
           var isOnline = _pingOk(Address);
            // Invoke blocks the timer thread until the dispatcher has applied the value.
            Application.Current.Dispatcher.Invoke(() =>
            {
                IsOnline = isOnline;
            });
        }

        public KeyValuePair<DeviceTypes, (bool, string)> DeviceImageType
        {
            get => _deviceImageType;
            set { this.RaiseAndSetIfChanged(ref _deviceImageType, value); }
        }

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

        public Guid Id { get; }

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

        public bool IsTcpDevice
        {
            get => _isTcpDevice;
            set => this.RaiseAndSetIfChanged(ref _isTcpDevice, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                this.RaiseAndSetIfChanged(ref _isSelected, value);
                // Runs on every set, even when the value did not change, and after the change
                // notification.
                _deviceSelectionChangeCallback();
            }
        }
        
        public string? IconPath
        {
            get => _iconPath;
            set => this.RaiseAndSetIfChanged(ref _iconPath, value);
        }

        public ImageSource? Icon
        {
            get => _icon;
            set => this.RaiseAndSetIfChanged(ref _icon, value);
        }

        public Dictionary<Guid, Point>? PageNames
        {
            get => _pageNames;
            set => this.RaiseAndSetIfChanged(ref _pageNames, value);
        }

        public string Status
        {
            get => _status;
            set => this.RaiseAndSetIfChanged(ref _status, value);
        }

        public IPAddress Address
        {
            get => _address;
            set => this.RaiseAndSetIfChanged(ref _address, value);
        }

        public bool IsOnline
        {
            get => _isOnline;
            set => this.RaiseAndSetIfChanged(ref _isOnline, value);
        }

        public DeviceTypes DeviceType
        {
            get => _deviceType;
            set =>
                this.RaiseAndSetIfChanged(ref _deviceType, value);
        }

        public string? SubnetMask
        {
            get => _subnetMask;
            set => this.RaiseAndSetIfChanged(ref _subnetMask, value);
        }


        public string? Gateway
        {
            get => _gateway;
            set => this.RaiseAndSetIfChanged(ref _gateway, value);
        }

        public string? MacAddress
        {
            get => _macAddress;
            set => this.RaiseAndSetIfChanged(ref _macAddress, value);
        }

        public string? Notes
        {
            get => _notes;
            set => this.RaiseAndSetIfChanged(ref _notes, value);
        }

        /// <summary>
        /// Updates the displayed coordinates, the stored point for the current page, and then
        /// notifies the owner through _updateDevicePosition.
        /// </summary>
        public void UpdatePosition(double x, double y)
        {
            XPosition = x;
            YPosition = y;
            var point = new Point(x, y);
            var changedPosition = true;
            // If the page has no entry, the point is not added to PageNames and changedPosition
            // stays true. Moving from a stored (10, 20) to (10, 20) reports false.
            if (PageNames.ContainsKey(_page.Id))
            {
                changedPosition = !PageNames[_page.Id].Equals(point);
                PageNames[_page.Id] = point;
            }
            _updateDevicePosition(Id, _page.Id, new Point(x, y), changedPosition, IsOnline);
        }
       

        /// <summary>
        /// Disabling and unhooking first stops further ticks before the timer and the reactive
        /// subscriptions are released.
        /// </summary>
        public void Dispose()
        {
            _tcpStatusCheckTimer.Enabled = false;
            _tcpStatusCheckTimer.Elapsed -= OnTcpStatusCheckTimer;
            _tcpStatusCheckTimer.Dispose();
            _disposable.Dispose();
        }
    }
}
