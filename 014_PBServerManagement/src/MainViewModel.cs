/*
 * Keeps the window's device and page model: devices live in a Guid-keyed source cache, pages in
 * another, and each device's PageNames map records which pages show it and at what position.
 * Status messages from _pbRemoteUtil's active-device cache are merged into the device cache on the
 * dispatcher, which adds, updates, blanks or drops devices and ties them to the page named
 * "Active". Pages become editable or read-only page view models that feed the tab collection, and
 * the selected page decides which addresses fill the IP list handed to the VNC menu. The loading,
 * saving, page, device, tools and VNC helpers get callbacks into this class rather than the
 * caches, so cache edits and the dirty flag pass through here. Selecting a newly added page waits
 * in _selectedPageGuid until its view model reaches the tab stream.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.Core.Optional;
using Sellaza.Log;
using Sellaza.Log.Filter;
using Sellaza.Log.LogFormatter;
using Sellaza.Log.TypeFormatter;
using Sellaza.Net.Util;
using DynamicData;
using PB_ServerManagement.MenuItems;
using PB_ServerManagement.Models;
using PB_ServerManagement.Utils;
using PB_ServerManagement.ViewModels;
using PB_ServerManagement.ViewModels.DeviceViewModels;
using ReactiveUI;
using WPFCustomMessageBox;
using Point = System.Windows.Point;
using CompositeDisposable = System.Reactive.Disposables.CompositeDisposable;

namespace PB_ServerManagement
{
    /// <summary>
    /// Implements IDisposable to end the reactive subscriptions gathered in _disposable; the caches
    /// and helper objects are created in the constructor and live as long as this instance.
    /// </summary>
    public class MainViewModel : ReactiveObject, IDisposable
    {
        /// <summary>
        /// Class-wide logger; it writes through the handler that LogStart registers when the
        /// constructor begins.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLog(typeof(MainViewModel));
        /// <summary>
        /// LogStart compares the running executable's base directory against this path to pick the
        /// log file name.
        /// </summary>
        private const string PbMenuPath = @"C:\Program Files\Zenrolio\PB_Menu";
        /// <summary>
        /// Menu entries built by MainMenuItem in the constructor; assigned once and never replaced.
        /// </summary>
        public IEnumerable<IMainMenuItem> MenuItems { get; }
        /// <summary>
        /// Collects the subscriptions made in the constructor so Dispose can end them together.
        /// </summary>
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        /// <summary>
        /// Addresses offered by the VNC menu, which receives this list directly. It is filled from
        /// non-TCP devices on the selected page, from the loaded address history and from VNC
        /// connections.
        /// </summary>
        private readonly SourceList<IPAddress> _deviceIpList = new SourceList<IPAddress>();
        /// <summary>
        /// Addresses that were connected over VNC without matching a cached device, or that came
        /// from a loaded project. The page-change handler keeps these in _deviceIpList, and the
        /// same list instance is handed to LoadSaveUtil.
        /// </summary>
        private readonly List<IPAddress> _ipListHistory = new List<IPAddress>();
        /// <summary>
        /// MAC addresses of devices added to the cache. Entries are only appended here, each once,
        /// and the same list is handed to MainMenuItem.
        /// </summary>
        private readonly List<string> _macListHistory = new List<string>();
        /// <summary>
        /// Devices keyed by their Id. A device belongs to a page when that page's Id is a key in
        /// its PageNames map, whose value is the device's position on that page.
        /// </summary>
        private readonly SourceCache<DeviceBase, Guid> _deviceCache = new SourceCache<DeviceBase, Guid>(x => x.Id);
        /// <summary>
        /// Pages keyed by Id. Names are kept unique by AddPageCallback and RenamePageCallback.
        /// </summary>
        private readonly SourceCache<Page, Guid> _pageCache = new SourceCache<Page, Guid>(x => x.Id);

        /// <summary>
        /// Id of a page that should become selected once its view model is created; the PageVmCache
        /// Add handler compares incoming keys against it.
        /// </summary>
        private Guid _selectedPageGuid;
        private IPageViewModel? _selectedPageVm;
        private DevicePropertiesViewModel? _devicePropertiesVm;
        /// <summary>
        /// Tab list shown by the view; filled and reordered from the PageVmCache subscription and
        /// by UpdatePageSorting.
        /// </summary>
        private ObservableCollection<IPageViewModel> _pageTabs;
        private readonly NetworkUtil _networkUtil = new NetworkUtil();
        private NetworkInfo? _preferredAdapter;
        private IPAddress? _connectedDeviceIp;
        private ICommand? _addPageTab;
        private readonly PageUtil _pageUtil;
        private readonly DeviceUtil _deviceUtil;
        /// <summary>
        /// Fraction of the splitter's range; 0.333 places it about one third of the way across at
        /// start.
        /// </summary>
        private double _splitterPosition = 0.333;
        private GridState _gridState = GridState.UserSet;
        private VncControlViewModel? _vncMenuViewModel;
        private AdapterControlViewModel? _adapterMenuViewModel;
        private PropertiesPanelViewModel? _propertiesViewModel;
        /// <summary>
        /// Installed-version replies per device address, cleared at the start of each version
        /// query. Concurrent because the reply event handler writes it while the querying method
        /// reads it.
        /// </summary>
        private ConcurrentDictionary<IPAddress, (IEnumerable<string>, IEnumerable<string>)> _versionDictionary = new ConcurrentDictionary<IPAddress, (IEnumerable<string>, IEnumerable<string>)>();
        private readonly VncUtil _vncUtil;
        private readonly ToolsUtil _toolsUtil;
        private readonly PbRemoteUtil _pbRemoteUtil;
        private readonly PbRemoteMessageUtil _messageUtil = new PbRemoteMessageUtil();
        private readonly LoadSaveUtil _loadSaveUtil;
        private string _projectPath;
        private string _versionString;
        private bool _isVncVisible;
        private bool _isDirty;
        private readonly Configurations _config;
        private RemoteInstallViewModel? _remoteInstallViewModel;
        private RemoteUninstallViewModel? _remoteUninstallViewModel;
        private RemoteSelectionViewModel? _remoteSelectionViewModel;
        private GatherLogViewModel? _gatherLogViewModel;
        private GatherPropertiesViewModel? _gatherPropertiesViewModel;
        /// <summary>
        /// A field initializer, so this path is set before the constructor body runs LogStart,
        /// which writes into its logs subfolder.
        /// </summary>
        public string DataDirectoryPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Zenrolio\\PB_ServerManagement");

        /// <summary>
        /// The six delegates are the host's VNC hooks; they are passed through to VncUtil
        /// unchanged.
        /// </summary>
        public MainViewModel(
            Action<IPEndPoint> vncConnect,
            Action vncDisconnect,
            Action<bool> setViewOnlyMode,
            Action<bool> setStretchMode,
            Action vncRefresh,
            Func<Bitmap?> vncScreenshot)
        {
            // Computed before LogStart because the startup log line includes the version text.
            VersionString = GetVersion();
            LogStart();
            // Configuration must exist before _pbRemoteUtil, which needs its remoting endpoint,
            // and before the preferred adapter and project path are read below.
            _config = new Configurations();
            _pbRemoteUtil = new PbRemoteUtil(_messageUtil, _config.RemotingEndPoint);
            // Starts with an empty properties panel; DeviceSelectionChangeCallback replaces it
            // when exactly one device is selected.
            PropertiesViewModel = new PropertiesPanelViewModel();

#region Observer
            // Mirrors the active-device message cache into _deviceCache. Messages are observed on
            // the dispatcher, so Pages and the cache are touched on the UI thread.
            _pbRemoteUtil
                .ActiveDeviceMessageCache
                .Connect()
                .ObserveOnDispatcher()
                .Subscribe(changes =>
                {
                    // Each change runs in its own Edit batch, so each one publishes its own set of
                    // cache changes.
                    foreach (var change in changes)
                        _deviceCache.Edit(updater =>
                        {
                            switch (change.Reason)
                            {
                                case ChangeReason.Add:
                                    // An Add for an address already in the cache, such as a device
                                    // loaded from a project, updates that entry in place instead
                                    // of adding a duplicate; addresses are compared by their text
                                    // form.
                                    var deviceInCache = updater.Items.FirstOrDefault(d => 
                                        d.IpAddress.ToString().Equals(change.Current.IpAddress.ToString()));

                                    if (deviceInCache != null)
                                    {
                                        var device = updater.Lookup(deviceInCache.Id);

                                        if (!device.HasValue) break;

                                        device.Value.MachineName = change.Current.AliasName;
                                        device.Value.IpAddress = change.Current.IpAddress;
                                        device.Value.SubnetMask = change.Current.SubnetMask;
                                        device.Value.Gateway = change.Current.Gateway;
                                        device.Value.MacAddress = change.Current.MacAddress;
                                        device.Value.IsOnline = !change.Current.PbStatus.Equals("Offline");

                                        // Pages.First throws when no page is named "Active", so
                                        // this path relies on such a page being present in the
                                        // bound Pages collection.
                                        var activeDevicePage = Pages.First(p => p.Name.Equals("Active"));

                                        // Assigning through the indexer adds the Active page to
                                        // the device, or resets its stored position on that page
                                        // to (0, 0) if it was already there.
                                        device.Value.PageNames[activeDevicePage.Id] = new Point(0, 0);
                                        device.Value.NetworkConnectionSpeed = change.Current.NetworkConnectionSpeed;
                                        device.Value.GpuName = change.Current.GpuName;
                                        device.Value.GraphicsCardDriverVersion = change.Current.GraphicsCardDriverVersion;
                                        device.Value.Status = change.Current.PbStatus;
                                        device.Value.PbVersion = change.Current.PbVersion;
                                        device.Value.WdStatus = change.Current.WdStatus;
                                        device.Value.WdVersion = change.Current.WdVersion;
                                        device.Value.AvailableDiskSpace = change.Current.AvailableDiskSpace;
                                        device.Value.OutputResolution1 = change.Current.OutputResolution1;
                                        device.Value.OutputResolution2 = change.Current.OutputResolution2;
                                        device.Value.OutputResolution3 = change.Current.OutputResolution3;
                                        device.Value.OutputResolution4 = change.Current.OutputResolution4;
                                        // In this branch the two flags become "Activated" or
                                        // "Forced" when true and "-" when false.
                                        device.Value.MosaicActivated = change.Current.MosaicActivated ? "Activated" : "-";
                                        device.Value.DpiScalingForced = change.Current.DPIScalingForced ? "Forced" : "-";
                                        device.Value.Fps = change.Current.Fps;
                                        device.Value.Domain = change.Current.Domain;
                                        device.Value.OsVersion = change.Current.OsVersion;
                                        device.Value.MenuVersion = change.Current.MenuVersion;

                                        // The device object was changed in place, so Refresh is
                                        // what tells downstream subscribers to re-read it.
                                        updater.Refresh(device.Value.Id);
                                        updater.Refresh(device.Value.Id);

                                        break;
                                    }

                                    // New devices from messages get a fixed device type, an empty
                                    // icon path, a page map holding only the Active page at (0,
                                    // 0), and the TCP flag off.
                                    var newDevice = new DeviceBase(
                                        change.Current.AliasName,
                                        change.Current.IpAddress,
                                        change.Current.MacAddress,
                                        Models.DeviceTypes.PandorasBoxServer4RU,
                                        "",
                                        new Dictionary<Guid, Point>
                                        {
                                            {Pages.First(p => p.Name.Equals("Active")).Id, new Point(0, 0)}
                                        },
                                        false,
                                        change.Current.AliasName,
                                        "");

                                    // Unlike the Update branch, these fields are copied whether or
                                    // not the device reports itself offline.
                                    newDevice.IsOnline = !change.Current.PbStatus.Equals("Offline");
                                    newDevice.NetworkConnectionSpeed = change.Current.NetworkConnectionSpeed;
                                    newDevice.GpuName = change.Current.GpuName;
                                    newDevice.GraphicsCardDriverVersion = change.Current.GraphicsCardDriverVersion;
                                    newDevice.Status = change.Current.PbStatus;
                                    newDevice.PbVersion = change.Current.PbVersion;
                                    newDevice.WdStatus = change.Current.WdStatus;
                                    newDevice.WdVersion = change.Current.WdVersion;
                                    newDevice.AvailableDiskSpace = change.Current.AvailableDiskSpace;
                                    newDevice.OutputResolution1 = change.Current.OutputResolution1;
                                    newDevice.OutputResolution2 = change.Current.OutputResolution2;
                                    newDevice.OutputResolution3 = change.Current.OutputResolution3;
                                    newDevice.OutputResolution4 = change.Current.OutputResolution4;
                                    newDevice.MosaicActivated = change.Current.MosaicActivated ? "Activated" : "-";
                                    newDevice.DpiScalingForced = change.Current.DPIScalingForced ? "Forced" : "-";
                                    newDevice.Fps = change.Current.Fps;
                                    newDevice.Domain = change.Current.Domain;
                                    newDevice.OsVersion = change.Current.OsVersion;
                                    newDevice.MenuVersion = change.Current.MenuVersion;

                                    updater.AddOrUpdate(newDevice);

                                    // The MAC address is added to the history only once, however
                                    // often the same device reappears.
                                    if (_macListHistory.Contains(newDevice.MacAddress))
                                        break;

                                    _macListHistory.Add(newDevice.MacAddress);
                                    break;

                                // A Remove takes the device off the Active page. If it still
                                // belongs to other pages it stays in the cache marked offline with
                                // its details blanked; otherwise it leaves the cache. Example: a
                                // device on Active and "Stage" keeps one page, so it stays offline
                                // on "Stage".
                                case ChangeReason.Remove:
                                    var activePage = Pages.FirstOrDefault(p => p.Name.Equals("Active"));

                                    var currentDevice = updater
                                        .Items
                                        .Where(d => d.PageNames.ContainsKey(activePage.Id))
                                        .FirstOrDefault(d => d.IpAddress.Equals(change.Current.IpAddress));

                                    // A message for an address with no device on the Active page
                                    // has nothing to remove.
                                    if (currentDevice == null) break;

                                    if (currentDevice.PageNames.ContainsKey(activePage.Id))
                                        currentDevice.PageNames.Remove(activePage.Id);

                                    // Count is taken after removing the Active page, so a value
                                    // above zero means at least one user page still shows the
                                    // device.
                                    if (currentDevice.PageNames.Count > 0)
                                    {
                                        currentDevice.IsOnline = false;
                                        currentDevice.Status = "Offline";
                                        currentDevice.PbVersion = string.Empty;
                                        currentDevice.WdVersion = string.Empty;
                                        currentDevice.WdStatus = string.Empty;
                                        currentDevice.Fps = string.Empty;
                                        currentDevice.NetworkConnectionSpeed = string.Empty;
                                        currentDevice.GpuName = string.Empty;
                                        currentDevice.GraphicsCardDriverVersion = string.Empty;
                                        currentDevice.OutputResolution1 = string.Empty;
                                        currentDevice.OutputResolution2 = string.Empty;
                                        currentDevice.OutputResolution3 = string.Empty;
                                        currentDevice.OutputResolution4 = string.Empty;
                                        currentDevice.OutputResolution5 = string.Empty;
                                        currentDevice.OutputResolution6 = string.Empty;
                                        currentDevice.OutputResolution7 = string.Empty;
                                        currentDevice.OutputResolution8 = string.Empty;
                                        currentDevice.MenuVersion = string.Empty;

                                        updater.Refresh(currentDevice.Id);

                                        break;
                                    }

                                    // The device belonged only to the Active page, so dropping it
                                    // empties every page view of it.
                                    updater.Remove(currentDevice.Id);

                                    break;

                                // Update and Refresh are treated the same: every cached device
                                // with this address is rewritten, and while the device reports
                                // offline each detail field is blanked. Here a false mosaic or DPI
                                // flag becomes an empty string rather than "-".
                                case ChangeReason.Update:
                                case ChangeReason.Refresh:
                                    var page = Pages.FirstOrDefault(p => p.Name.Equals("Active"));

                                    // This return leaves only the current change's Edit lambda, so
                                    // the remaining changes in the batch are still processed.
                                    if (page == null) return;

                                    // Materialised with ToList before the loop so the matches are
                                    // fixed before any device is refreshed.
                                    var updatedDevices = updater
                                        .Items
                                        .Where(d => d.IpAddress.Equals(change.Current.IpAddress))
                                        .ToList();

                                    if (!updatedDevices.Any()) break;

                                    foreach (var updatedDevice in updatedDevices)
                                    {
                                        var device = updater.Lookup(updatedDevice.Id);

                                        if (!device.HasValue) continue;

                                        device.Value.MachineName = change.Current.AliasName;
                                        device.Value.IpAddress = change.Current.IpAddress;
                                        device.Value.SubnetMask = change.Current.SubnetMask;
                                        device.Value.Gateway = change.Current.Gateway;
                                        device.Value.MacAddress = change.Current.MacAddress;
                                        // IsOnline is set before the other fields because each of
                                        // the following assignments reads it to choose between the
                                        // message value and an empty string.
                                        device.Value.IsOnline = !change.Current.PbStatus.Equals("Offline");
                                        device.Value.NetworkConnectionSpeed =
                                            device.Value.IsOnline ? change.Current.NetworkConnectionSpeed : string.Empty;
                                        device.Value.GpuName = device.Value.IsOnline
                                            ? change.Current.GpuName
                                            : string.Empty;
                                        device.Value.GraphicsCardDriverVersion = device.Value.IsOnline
                                            ? change.Current.GraphicsCardDriverVersion
                                            : string.Empty;
                                        device.Value.Status = change.Current.PbStatus;
                                        device.Value.PbVersion = device.Value.IsOnline
                                            ? change.Current.PbVersion
                                            : string.Empty;
                                        device.Value.WdStatus = device.Value.IsOnline
                                            ? change.Current.WdStatus
                                            : string.Empty;
                                        device.Value.WdVersion = device.Value.IsOnline
                                            ? change.Current.WdVersion
                                            : string.Empty;
                                        device.Value.AvailableDiskSpace = device.Value.IsOnline
                                            ? change.Current.AvailableDiskSpace
                                            : string.Empty;
                                        device.Value.OutputResolution1 = device.Value.IsOnline
                                            ? change.Current.OutputResolution1
                                            : string.Empty;
                                        device.Value.OutputResolution2 = device.Value.IsOnline
                                            ? change.Current.OutputResolution2
                                            : string.Empty;
                                        device.Value.OutputResolution3 = device.Value.IsOnline
                                            ? change.Current.OutputResolution3
                                            : string.Empty;
                                        device.Value.OutputResolution4 = device.Value.IsOnline
                                            ? change.Current.OutputResolution4
                                            : string.Empty;
                                        device.Value.MosaicActivated = device.Value.IsOnline
                                            ? change.Current.MosaicActivated ? "Activated" : string.Empty
                                            : string.Empty;
                                        device.Value.DpiScalingForced = device.Value.IsOnline
                                            ? change.Current.DPIScalingForced ? "Forced" : string.Empty
                                            : string.Empty;
                                        device.Value.Fps = device.Value.IsOnline
                                            ? change.Current.Fps
                                            : string.Empty;
                                        device.Value.Domain = device.Value.IsOnline
                                            ? change.Current.Domain
                                            : string.Empty;
                                        device.Value.OsVersion = device.Value.IsOnline
                                            ? change.Current.OsVersion
                                            : string.Empty;
                                        device.Value.MenuVersion = device.Value.IsOnline
                                            ? change.Current.MenuVersion
                                            : string.Empty;

                                        updater.Refresh(device.Value.Id);
                                    }

                                    break;

                                default:
                                    break;
                            }
                        });
                }).DisposeWith(_disposable);

            // Keeps _deviceIpList in step with devices on the selected page. The predicate reads
            // SelectedPage when each change is filtered, so existing devices are not re-filtered
            // when the selection changes; the SelectedPage handler further down rebuilds the list
            // for that case.
            _deviceCache
                .Connect(d =>
                {
                    return SelectedPage != null ? d.PageNames.ContainsKey(SelectedPage.Id) : false;
                })
                .ObserveOnDispatcher()
                .Subscribe(changes =>
                {
                    foreach (var change in changes)
                    {
                        // Position of this device's address in the list, or -1 when it is not
                        // listed.
                        var index = _deviceIpList.Items.ToList().FindIndex(i => i.Equals(change.Current.IpAddress));

                        switch (change.Reason)
                        {
                            case ChangeReason.Add:

                                // TCP devices never enter the list, and an address already present
                                // is not added twice.
                                if (index < 0 && !change.Current.IsTcpDevice)
                                    _deviceIpList.Add(change.Current.IpAddress);

                                break;

                            case ChangeReason.Remove:

                                if (index >= 0)
                                    _deviceIpList.RemoveAt(index);

                                break;
                        }
                    }
                })
                .DisposeWith(_disposable);
#endregion

            // Created before the PageVmCache subscription below, whose Add handler appends to it.
            PageTabs = new ObservableCollection<IPageViewModel>();

            // Read-only view of the pages, handed to every page view model.
            PageCache = _pageCache.AsObservableCache();
            // Pages with a non-empty name are turned into view models; the helper fields are read
            // when the factory runs, not when the pipeline is built. The final true asks the
            // transform to run again on Refresh, so a renamed page yields a new view model
            // delivered as an Update.
            PageVmCache = _pageCache
                .Connect(x => !string.IsNullOrEmpty(x.Name))
                .ObserveOnDispatcher()
                .Transform<IPageViewModel, Page, Guid>(
                    x =>
                    {
                        // Editable pages get PageViewModel, which also receives the
                        // device-properties window callback; other pages get ReadOnlyPageViewModel
                        // without it.
                        if (x.IsEditable)
                        {
                            return new PageViewModel(
                                x,
                                _deviceCache.AsObservableCache(),
                                _deviceUtil.ShowDevicePropertiesWindow,
                                PageCache,
                                _pageUtil,
                                AddOrMoveToPageCallback,
                                DeleteDevice,
                                _deviceUtil,
                                _vncUtil,
                                _pbRemoteUtil,
                                _messageUtil,
                                _toolsUtil,
                                UpdateDevicePosition,
                                DeviceSelectionChangeCallback,
                                IsPingOk,
                                _networkUtil);
                        }
                        else
                        {
                            return new ReadOnlyPageViewModel(
                                x,
                                _deviceCache.AsObservableCache(),
                                PageCache,
                                _pageUtil,
                                AddOrMoveToPageCallback,
                                DeleteDevice,
                                _deviceUtil,
                                _vncUtil,
                                _pbRemoteUtil,
                                _messageUtil,
                                _toolsUtil,
                                UpdateDevicePosition,
                                DeviceSelectionChangeCallback,
                                IsPingOk,
                                _networkUtil);
                        }

                    },
                    true)
                .AsObservableCache();

            // Keeps PageTabs in step with the page view models: adds append, removes drop the tab,
            // and updates copy header and editability onto the existing tab.
            _disposable.Add(PageVmCache.Connect()
                .ObserveOnDispatcher()
                .Subscribe(changes =>
                {
                    foreach (var change in changes)
                        switch (change.Reason)
                        {
                            case ChangeReason.Add:
                                PageTabs.Add(change.Current);

                                // Selects the page whose Id was stored by AddPageCallback or
                                // SetSelectedPage before its view model existed.
                                if (_selectedPageGuid == change.Key)
                                {
                                    SelectedPage = change.Current ?? PageTabs.FirstOrDefault();
                                }

                                break;

                            case ChangeReason.Remove:
                                // Removal finds the tab by Header, which is unique because page
                                // names are; when no tab matches, nothing is removed.
                                var index = PageTabs.IndexOfFirstOption(x => x.Header.Equals(change.Current.Header));
                                if (index.HasValue)
                                    PageTabs.RemoveAt(index.ValueOr(-1));
                                break;

                            // Reached for Update and Refresh. Copying Header and IsEditable keeps
                            // the existing tab object and its position. Example: renaming "Stage"
                            // to "Hall" refreshes the page, the transform emits an Update, and the
                            // tab at that index now shows "Hall".
                            default:
                                var idx = PageTabs.IndexOfFirstOption(x => x.Id.Equals(change.Current.Id)).ValueOr(-1);
                                if (idx >= 0)
                                {
                                    PageTabs[idx].Header = change.Current.Header;
                                    PageTabs[idx].IsEditable = change.Current.IsEditable;
                                }

                                break;
                        }
                }));

            // Binds the pages into a read-only collection on the dispatcher; 25 is the bind's
            // reset threshold, so a batch larger than that is applied as one reset.
            _pageCache.Connect()
                .ObserveOnDispatcher()
                .Bind(out var pages, 25)
                .Subscribe();
            Pages = pages;

            // Display descriptions of every DeviceTypes value, in enum order; DeviceUtil receives
            // this list.
            DeviceTypes = Enum.GetValues(typeof(DeviceTypes))
                .Cast<DeviceTypes>()
                .Select(x => x.GetDescriptionFromEnumValue());

            this.WhenAnyValue(p => p.SelectedPage)
                .Where(p => p != null)
                .Do(p =>
                {
                    DeviceSelectionChangeCallback();
                    _pageUtil.IsEditablePage = p.IsEditable;

                    var addList = _deviceCache.Items
                        .Where(d => d.IsTcpDevice == false && d.PageNames.ContainsKey(p.Id))
                        .Select(d => d.IpAddress)
                        .ToList();

                    // Adds this page's non-TCP device addresses that are not yet listed.
                    foreach (var ip in addList)
                        if (!_deviceIpList.Items.Contains(ip))
                            _deviceIpList.Add(ip);

                    // Drops addresses that are neither on the new page nor in the connection
                    // history.
                    foreach (var ip in _deviceIpList.Items)
                        if (!addList.Contains(ip) && !_ipListHistory.Contains(ip))
                            _deviceIpList.Remove(ip);

                })
                .Subscribe()
                .DisposeWith(_disposable);
            
            // The three grid commands only switch GridState; the view reacts to the property
            // change.
            MaximizeClickCommand = ReactiveCommand.Create(
                () =>
                {
                    GridState = GridState.Maximized;
                });

            RestoreClickCommand = ReactiveCommand.Create(
                () =>
                {
                    GridState = GridState.UserSet;
                });

            MinimizeClickCommand = ReactiveCommand.Create(
                () =>
                {
                    GridState = GridState.Minimized;
                });

            // Receives the grid's current selection and marks each PbSystem device view model on
            // the selected page as selected exactly when its Id is in that list. Example:
            // selecting rows for devices A and C marks A and C and clears B. Needs a selected
            // page.
            DeviceGridSelectionChangeCommand = ReactiveCommand.Create<IList>(
                lst =>
                {
                    var items = lst.OfType<IDeviceViewModel>();
                    SelectedPage.PbSystemDeviceViewModels.ToList().ForEach(device =>
                    {
                        device.IsSelected = items.FirstOrDefault(d => d.Id.Equals(device.Id)) != null;
                    });
                });

            // Null when no adapter carries the configured name; GetPreferredAdapter then falls
            // back to the first connected adapter.
            _preferredAdapter = _networkUtil.Adapters.Items.FirstOrDefault(x => x.AdapterName.Equals(_config.PreferredAdapterName));

            // Must follow the DeviceTypes assignment, which it receives.
            _deviceUtil = new DeviceUtil(DeviceTypes, AddNewDevice, GetPageName);
            _pageUtil = new PageUtil(
                GetCurrentFocusedPageCallback,
                AddPageCallback,
                RenamePageCallback,
                DeletePage);
            // Built after the page and device helpers because loading a project calls back into
            // AddPageCallback and AddNewDevice, which fill the caches.
            _loadSaveUtil = new LoadSaveUtil(
                _pbRemoteUtil,
                GetAllDevices,
                GetAllPages,
                ResetPageCache,
                ResetDeviceCache,
                AddPageCallback,
                AddNewDevice,
                GetPreferredAdapter,
                _ipListHistory,
                LoadIpAddressHistory,
                GetSelectedPage,
                SetSelectedPage,
                SetLastProjectPath,
                SetIsDirty);

            // Opens the configured project only when opening on start is enabled and a path is
            // stored; otherwise a new project is set up.
            if (_config.LoadProjectOnStart && !string.IsNullOrEmpty(_config.ProjectPath))
            {
                _loadSaveUtil.LoadProject(_config.ProjectPath);
            }
            else
            {
                _loadSaveUtil.LoadNewProject();
            }

            // ToolsUtil gets factory callbacks, so each tool's view model is fetched, with the
            // current selection applied, when the tool is opened.
            _toolsUtil = new ToolsUtil(
                GetRemoteInstallViewModel,
                GetRemoteUninstallViewModel,
                GetRemoteSelectionViewModel,
                GetGatherLogViewModel,
                GetGatherPropertiesViewModel,
                GetOwnerWindow);

            // Wraps the host's VNC delegates; SetVncVisible and SetCurrentDeviceCallback let it
            // report visibility and the connected address back here.
            _vncUtil = new VncUtil(
                vncConnect,
                vncDisconnect,
                setViewOnlyMode,
                setStretchMode,
                vncRefresh,
                vncScreenshot,
                SetVncVisible,
                SetCurrentDeviceCallback);

            // Receives _macListHistory as the same list instance, the start-up option's current
            // value and the dirty-flag getter, so menu actions work on this class's live state.
            var mainItem = new MainMenuItem(_loadSaveUtil,
                _pageUtil,
                _toolsUtil,
                _pbRemoteUtil,
                _messageUtil,
                _vncUtil,
                _macListHistory,
                VersionString,
                GetCurrentFocusedPageCallback,
                GetConnectedDeviceCallback,
                GetOwnerWindow,
                SetOpenLastProject,
                _config.LoadProjectOnStart,
                GetIsDirty);

            MenuItems = mainItem.MainMenuItems;

            // The VNC menu reads _deviceIpList directly and asks GetConnectedDeviceCallback for
            // the connected address.
            VncMenuViewModel = new VncControlViewModel(_deviceIpList, _vncUtil, _pbRemoteUtil, _messageUtil, GetConnectedDeviceCallback);
            // Adapter choices come from NetworkUtil; a pick in the menu runs
            // UpdatePreferredAdapter, which restarts remoting.
            AdapterMenuViewModel = new AdapterControlViewModel(_networkUtil.Adapters, PreferredAdapter, UpdatePreferredAdapter);

            // These tool view models are created here; the Get methods below rebuild one only if
            // its field is null.
            _gatherLogViewModel = new GatherLogViewModel(
                _pbRemoteUtil,
                GetActivePageId,
                _deviceCache.AsObservableCache(),
                GetPreferredAdapter);

            _gatherPropertiesViewModel = new GatherPropertiesViewModel(
                GetActivePageId,
                _deviceCache.AsObservableCache());

            _remoteInstallViewModel = new RemoteInstallViewModel(
                _pbRemoteUtil,
                GetActivePageId,
                _deviceCache.AsObservableCache(),
                GetPreferredAdapter);

            _remoteUninstallViewModel = new RemoteUninstallViewModel(
                _pbRemoteUtil,
                GetActivePageId,
                _deviceCache.AsObservableCache(),
                GetPreferredAdapter);

            _remoteSelectionViewModel = new RemoteSelectionViewModel(
                _pbRemoteUtil,
                GetActivePageId,
                _deviceCache.AsObservableCache(),
                GetPreferredAdapter);

            // Connection-close and install feedback events from _pbRemoteUtil are forwarded to the
            // tool view models held in the fields at the time each event fires.
            _pbRemoteUtil.GatherLogConnectionCloseRequestEvent += (address, status) =>
            {
                _gatherLogViewModel.DeviceConnectionClose(address, status);
            };

            _pbRemoteUtil.InstallerConnectionCloseRequestEvent += address =>
            {
                _remoteInstallViewModel.OnDeviceConnectionClosed(address);
            };

            _pbRemoteUtil.InstallCompleteFeedbackEvent += (address, returnValue) =>
            {
                _remoteInstallViewModel.OnInstallationComplete(address, returnValue);
            };

            // Detail replies are applied on the UI thread through Dispatcher.Invoke; the null
            // check covers the panel being replaced while a reply is on its way.
            _pbRemoteUtil.PbDeviceDetailsReplyEvent += data =>
            {
                Application.Current.Dispatcher.Invoke(() => 
                {
                    PropertiesViewModel?.UpdateDetails(data);
                });
            };
        }

        public ReactiveCommand<IList, Unit> DeviceGridSelectionChangeCommand { get; }
        public ReactiveCommand<Unit, Unit> MaximizeClickCommand { get; }
        public ReactiveCommand<Unit, Unit> RestoreClickCommand { get; }
        public ReactiveCommand<Unit, Unit> MinimizeClickCommand { get; }
        public IReadOnlyCollection<IDeviceViewModel>? ActiveDeviceList { get; set; }
        public IObservableCache<Page, Guid> PageCache { get; }
        public IObservableCache<IPageViewModel, Guid> PageVmCache { get; }

        /// <summary>
        /// Created on first read and then reused; the command can always execute and opens the
        /// add-page window with false as its argument.
        /// </summary>
        public ICommand AddPageTabCommand
        {
            get
            {
                return _addPageTab ?? (_addPageTab = new RelayCommand(
                    p => true,
                    p =>
                    {
                        _pageUtil.ShowAddNewPageWindow(false);
                    }));
            }
        }

        public ReadOnlyObservableCollection<Page> Pages { get; }

        public double SplitterPosition
        {
            get => _splitterPosition;
            set => this.RaiseAndSetIfChanged(ref _splitterPosition, value);
        }

        public GridState GridState
        {
            get => _gridState;
            set => this.RaiseAndSetIfChanged(ref _gridState, value);
        }

        public VncControlViewModel? VncMenuViewModel
        {
            get => _vncMenuViewModel;
            set => this.RaiseAndSetIfChanged(ref _vncMenuViewModel, value);
        }

        public PropertiesPanelViewModel? PropertiesViewModel
        {
            get => _propertiesViewModel;
            set => this.RaiseAndSetIfChanged(ref _propertiesViewModel, value);
        }

        public AdapterControlViewModel? AdapterMenuViewModel
        {
            get => _adapterMenuViewModel;
            set => this.RaiseAndSetIfChanged(ref _adapterMenuViewModel, value);
        }

        public IPageViewModel? SelectedPage
        {
            get => _selectedPageVm;
            set => this.RaiseAndSetIfChanged(ref _selectedPageVm, value);
        }

        public DevicePropertiesViewModel? DevicePropertiesVm
        {
            get => _devicePropertiesVm;
            set => this.RaiseAndSetIfChanged(ref _devicePropertiesVm, value);
        }

        public ObservableCollection<IPageViewModel> PageTabs
        {
            get => _pageTabs;
            set => this.RaiseAndSetIfChanged(ref _pageTabs, value);
        }

        public IEnumerable<string> DeviceTypes { get; }

        /// <summary>
        /// The setter also pushes the value into the adapter menu so its selection matches.
        /// </summary>
        public NetworkInfo? PreferredAdapter
        {
            get => _preferredAdapter;
            private set
            {
                this.RaiseAndSetIfChanged(ref _preferredAdapter, value);

                if(AdapterMenuViewModel != null)
                    AdapterMenuViewModel.SelectedAdapter = value;
            }
        }

        /// <summary>
        /// Written only through SetCurrentDeviceCallback, which also updates the VNC menu and the
        /// address lists.
        /// </summary>
        public IPAddress? ConnectedDeviceIp
        {
            get => _connectedDeviceIp;
            private set => this.RaiseAndSetIfChanged(ref _connectedDeviceIp, value);
        }

        public bool IsVncVisible
        {
            get => _isVncVisible;
            set => this.RaiseAndSetIfChanged(ref _isVncVisible, value);
        }

        public string VersionString
        {
            get => _versionString;
            set => this.RaiseAndSetIfChanged(ref _versionString, value);
        }

        public string ProjectPath
        {
            get => _projectPath;
            set => this.RaiseAndSetIfChanged(ref _projectPath, value);
        }

        /// <summary>
        /// Set by the host window; GetOwnerWindow returns it to helpers that open dialogs.
        /// </summary>
        public Window MainWindow { get; set; }

        private Window GetOwnerWindow()
        {
            return MainWindow;
        }

        private void SetVncVisible(bool isVisible)
        {
            IsVncVisible = isVisible;
        }

        /// <summary>
        /// Called by the host after a VNC session opens: shows the VNC area, flags VncUtil as
        /// connected and records the address.
        /// </summary>
        public void OnVncConnect(IPAddress? address)
        {
            IsVncVisible = true;
            _vncUtil.IsVncConnected = true;
            SetCurrentDeviceCallback(address);
        }

        /// <summary>
        /// Reverses OnVncConnect; passing null clears the connected address and the VNC menu
        /// selection.
        /// </summary>
        public void OnVncDisconnect()
        {
            IsVncVisible = false;
            _vncUtil.IsVncConnected = false;
            SetCurrentDeviceCallback(null);
        }

        /// <summary>
        /// Reuses the install view model and loads it with the addresses of the devices selected on
        /// the current page, so a selected page is required.
        /// </summary>
        private RemoteInstallViewModel GetRemoteInstallViewModel()
        {
            if (_remoteInstallViewModel == null)
                _remoteInstallViewModel = new RemoteInstallViewModel(
                    _pbRemoteUtil,
                    GetActivePageId,
                    _deviceCache.AsObservableCache(),
                    GetPreferredAdapter);

            _remoteInstallViewModel.UpdateSelectedEntry(SelectedPage.DeviceViewModels
                .Where(i => i.IsSelected).Select(j => j.Address).ToList());

            return _remoteInstallViewModel;
        }

        /// <summary>
        /// Queries installed versions before opening the selection tool. It clears earlier replies,
        /// sends one query, then blocks until replies from as many addresses as there are devices
        /// on the Active tab have arrived or about 200 ms pass. The replies are stored on matching
        /// cached devices and merged into sets of distinct versions for the view model.
        /// </summary>
        private RemoteSelectionViewModel GetRemoteSelectionViewModel()
        {
            if (_remoteSelectionViewModel == null)
                _remoteSelectionViewModel = new RemoteSelectionViewModel(
                    _pbRemoteUtil,
                    GetActivePageId,
                    _deviceCache.AsObservableCache(),
                    GetPreferredAdapter);

            _versionDictionary.Clear();

            // Target reply count: the PbSystem devices on the tab headed "Active"; First throws
            // when no such tab exists.
            var deviceCount = PageVmCache.Items
                .First(p => p.Header.Equals("Active"))
                .PbSystemDeviceViewModels.Count;

            var isTimeOut = false;

            // Elapsed fires on a thread-pool thread after 200 ms, sets the captured isTimeOut flag
            // and disables the timer, so it fires once.
            var timer = new System.Timers.Timer(200);

            timer.Elapsed += (s, e) =>
            {
                isTimeOut = true;
                timer.Enabled = false;
            };

            // A handler is attached on each call. The retry loop stores the reply whether or not
            // the address already has an entry; if another write for the same address lands first,
            // the loop tries again, so the last reply for an address wins.
            _pbRemoteUtil.DeviceInstalledVersionsReplyEvent += (address, installedPbVersions, installedWdVersions) =>
            {
                while (true)
                {
                    if (_versionDictionary.TryGetValue(address, out var value))
                    {
                        if (_versionDictionary.TryUpdate(address, (installedPbVersions, installedWdVersions), value))
                        {
                            break;
                        }
                    }
                    else
                    {
                        if (_versionDictionary.TryAdd(address, (installedPbVersions, installedWdVersions)))
                        {
                            break;
                        }
                    }
                }
            };
            
            // The query is built for the preferred adapter's address, or for null when no adapter
            // is available.
            var adapter = GetPreferredAdapter();
            string pbInstalledVersionsMessage = _messageUtil.GetPbInstalledVersionsMessage(adapter?.IpAddress);

            // The timer starts even when no message can be built, so the wait below always ends.
            if (!string.IsNullOrEmpty(pbInstalledVersionsMessage))
            {
                _pbRemoteUtil.SendMessage(pbInstalledVersionsMessage);
            }
            timer.Enabled = true;

            while (_versionDictionary.Count < deviceCount && !isTimeOut) { };
            while (_versionDictionary.Count < deviceCount && !isTimeOut) { };

            // Sets remove duplicates across devices. Example: device A reporting {"7.1", "7.2"}
            // and device B reporting {"7.2", ""} give pbVersions {"7.1", "7.2"}, since empty
            // entries are skipped.
            HashSet<string> pbVersions = new HashSet<string>();
            HashSet<string> wdVersions = new HashSet<string>();

            _deviceCache.Edit(updater =>
                {
                    // Runs as one Edit batch, so all version updates reach subscribers together.
                    foreach (IPAddress address in _versionDictionary.Keys)
                    {
                        (IEnumerable<string>, IEnumerable<string>) pbWdVersions;
                        while (!_versionDictionary.TryGetValue(address, out pbWdVersions)){};
                        
                        // Matched by address text; only the first cached device with this address
                        // receives the version lists.
                        var deviceInCache = updater.Items.FirstOrDefault(d => 
                            d.IpAddress.ToString().Equals(address.ToString()));

                        if (deviceInCache != null)
                        {
                            var device = updater.Lookup(deviceInCache.Id);

                            if (device.HasValue)
                            {
                                device.Value.InstalledWdVersions = pbWdVersions.Item2;
                                device.Value.InstalledPbVersions = pbWdVersions.Item1;
                                updater.Refresh(deviceInCache.Id);
                            }
                        }

                        foreach (string version in pbWdVersions.Item1)
                        {
                            if (!string.IsNullOrEmpty(version))
                            {
                                pbVersions.Add(version);
                            }
                        }

                        foreach (string version in pbWdVersions.Item2)
                        {
                            if (!string.IsNullOrEmpty(version))
                            {
                                wdVersions.Add(version);
                            }
                        }
                    }
                }
            );

            // The view model gets the selected addresses on the current page together with the
            // merged version sets.
            _remoteSelectionViewModel.UpdateSelectedEntry(
                SelectedPage.DeviceViewModels
                .Where(i => i.IsSelected).Select(j => j.Address).ToList(), 
                pbVersions,
                wdVersions);
            
            return _remoteSelectionViewModel;
        }

        /// <summary>
        /// Follows the same query, wait and merge steps as GetRemoteSelectionViewModel, then loads
        /// the uninstall view model with the selected addresses and the merged versions.
        /// </summary>
        private RemoteUninstallViewModel GetRemoteUninstallViewModel()
        {
            if (_remoteUninstallViewModel == null)
                _remoteUninstallViewModel = new RemoteUninstallViewModel(
                    _pbRemoteUtil,
                    GetActivePageId,
                    _deviceCache.AsObservableCache(),
                    GetPreferredAdapter);

            _versionDictionary.Clear();

            var deviceCount = PageVmCache.Items
                .First(p => p.Header.Equals("Active"))
                .PbSystemDeviceViewModels.Count;

            var isTimeOut = false;

            var timer = new System.Timers.Timer(200);

            timer.Elapsed += (s, e) =>
            {
                isTimeOut = true;
                timer.Enabled = false;
            };

            _pbRemoteUtil.DeviceInstalledVersionsReplyEvent += (address, installedPbVersions, installedWdVersions) =>
            {
                while (true)
                {
                    if (_versionDictionary.TryGetValue(address, out var value))
                    {
                        if (_versionDictionary.TryUpdate(address, (installedPbVersions, installedWdVersions), value))
                        {
                            break;
                        }
                    }
                    else
                    {
                        if (_versionDictionary.TryAdd(address, (installedPbVersions, installedWdVersions)))
                        {
                            break;
                        }
                    }
                }
            };
            
            var adapter = GetPreferredAdapter();
            string pbInstalledVersionsMessage = _messageUtil.GetPbInstalledVersionsMessage(adapter?.IpAddress);

            if (!string.IsNullOrEmpty(pbInstalledVersionsMessage))
            {
                _pbRemoteUtil.SendMessage(pbInstalledVersionsMessage);
            }
            timer.Enabled = true;
            
            while (_versionDictionary.Count < deviceCount && !isTimeOut) { };

            HashSet<string> pbVersions = new HashSet<string>();
            HashSet<string> wdVersions = new HashSet<string>();

            _deviceCache.Edit(updater =>
                {
                    foreach (IPAddress address in _versionDictionary.Keys)
                    {
                        (IEnumerable<string>, IEnumerable<string>) pbWdVersions;
                        while (!_versionDictionary.TryGetValue(address, out pbWdVersions)){};
                        
                        var deviceInCache = updater.Items.FirstOrDefault(d => 
                            d.IpAddress.ToString().Equals(address.ToString()));

                        if (deviceInCache != null)
                        {
                            var device = updater.Lookup(deviceInCache.Id);

                            if (device.HasValue)
                            {
                                device.Value.InstalledWdVersions = pbWdVersions.Item2;
                                device.Value.InstalledPbVersions = pbWdVersions.Item1;
                                updater.Refresh(deviceInCache.Id);
                            }
                        }

                        foreach (string version in pbWdVersions.Item1)
                        {
                            if (!string.IsNullOrEmpty(version))
                            {
                                pbVersions.Add(version);
                            }
                        }

                        foreach (string version in pbWdVersions.Item2)
                        {
                            if (!string.IsNullOrEmpty(version))
                            {
                                wdVersions.Add(version);
                            }
                        }
                    }
                }
            );

            _remoteUninstallViewModel.UpdateSelectedEntry(
                SelectedPage.DeviceViewModels
                .Where(i => i.IsSelected).Select(j => j.Address).ToList(), 
                pbVersions,
                wdVersions);
            
            return _remoteUninstallViewModel;
        }

        /// <summary>
        /// Reuses the log-gathering view model and loads it with the addresses of the selected
        /// devices on the current page.
        /// </summary>
        private GatherLogViewModel GetGatherLogViewModel()
        {
            if (_gatherLogViewModel == null)
                _gatherLogViewModel = new GatherLogViewModel(
                    _pbRemoteUtil,
                    GetActivePageId, 
                    _deviceCache.AsObservableCache(), 
                    GetPreferredAdapter);

            _gatherLogViewModel.UpdateSelectedEntry(SelectedPage.DeviceViewModels
                .Where(i => i.IsSelected).Select(j => j.Address).ToList());

            return _gatherLogViewModel;
        }

        /// <summary>
        /// Same as the log-gathering getter, for the properties-gathering view model.
        /// </summary>
        private GatherPropertiesViewModel GetGatherPropertiesViewModel()
        {
            if (_gatherPropertiesViewModel == null)
                _gatherPropertiesViewModel = new GatherPropertiesViewModel(
                    GetActivePageId, 
                    _deviceCache.AsObservableCache()
                );

            _gatherPropertiesViewModel.UpdateSelectedEntry(SelectedPage.DeviceViewModels
                .Where(i => i.IsSelected).Select(j => j.Address).ToList());

            return _gatherPropertiesViewModel;
        }

        /// <summary>
        /// Replaces the history with the loaded addresses and makes sure each is offered in
        /// _deviceIpList; addresses already in that list are kept.
        /// </summary>
        private void LoadIpAddressHistory(IEnumerable<IPAddress> addresses)
        {
            _ipListHistory.Clear();
            foreach (var address in addresses)
            {
                _ipListHistory.Add(address);
                if (!_deviceIpList.Items.Contains(address))
                    _deviceIpList.Add(address);
            }
        }

        /// <summary>
        /// Throws when no page is named "Active"; the tool view models call this to find the Active
        /// page's devices.
        /// </summary>
        private Guid GetActivePageId()
        {
            return _pageCache.Items.First(p => p.Name.Equals("Active")).Id;
        }

        /// <summary>
        /// Falls back to the first connected adapter without changing PreferredAdapter itself, so a
        /// later adapter choice is not overridden.
        /// </summary>
        private NetworkInfo? GetPreferredAdapter()
        {
            var info = PreferredAdapter;
            
            if (info == null)
            {
                info = _networkUtil.Adapters.Items.FirstOrDefault(a => 
                        a.IsConnected);
            }

            return info;
        }

        /// <summary>
        /// Restarts remoting on the new adapter: stop the service, clear its device cache so
        /// devices seen through the old adapter are dropped, start again on the new address at port
        /// 49998, then store the adapter name, or an empty string when info is null.
        /// </summary>
        private void UpdatePreferredAdapter(NetworkInfo? info)
        {
            PreferredAdapter = info;
            _pbRemoteUtil.StopPbRemotingService();
            _pbRemoteUtil.ClearDeviceCache();
            _pbRemoteUtil.StartPbRemotingService(PreferredAdapter?.IpAddress, 49998);
            _config.PreferredAdapterName = info?.AdapterName ?? string.Empty;
        }

        /// <summary>
        /// An empty name selects the first connected adapter; otherwise the adapter with that exact
        /// name, or null when none matches.
        /// </summary>
        private void UpdatePreferredAdapterByName(string adapterName)
        {
            _pbRemoteUtil.StopPbRemotingService();
            _pbRemoteUtil.ClearDeviceCache();

            var networkInfo = string.IsNullOrEmpty(adapterName) ?
                _networkUtil.Adapters.Items.FirstOrDefault(a =>
                    a.IsConnected) :
                _networkUtil.Adapters.Items.FirstOrDefault(x =>
                    x.AdapterName.Equals(adapterName));

            UpdatePreferredAdapter(networkInfo);
        }

        private IPageViewModel? GetCurrentFocusedPageCallback()
        {
            return SelectedPage;
        }

        private IPAddress? GetConnectedDeviceCallback()
        {
            return ConnectedDeviceIp;
        }

        /// <summary>
        /// Called with null on disconnect, which clears the address and the menu selection and
        /// stops there. A connected address is listed in _deviceIpList and, if no cached device has
        /// it, kept in the history so page changes do not remove it. VncMenuViewModel must already
        /// exist.
        /// </summary>
        private void SetCurrentDeviceCallback(IPAddress? address)
        {
            ConnectedDeviceIp = address;
            VncMenuViewModel.SelectedIp = address?.ToString();

            if (address == null) return;

            if (!_deviceIpList.Items.Contains(address))
                _deviceIpList.Add(address);
        
            if (
                !_deviceCache.Items.Any( d => d.IpAddress.Equals(address)) &&
                !_ipListHistory.Contains(address))
                _ipListHistory.Add(address);
        }

        /// <summary>
        /// Rebuilds the properties panel after disposing the old one. Details are shown only when
        /// exactly one device is selected, it exists in the device cache and it is a
        /// PbSystemDeviceViewModel; every other case gets an empty panel.
        /// </summary>
        private void DeviceSelectionChangeCallback()
        {
            var selectedDevices = SelectedPage?.PbSystemDeviceViewModels
                .Where(d => d.IsSelected)
                .ToList();

            if (selectedDevices?.Count == 1)
            {
                var d = selectedDevices.First();

                var deviceSettings = _deviceCache.Lookup(d.Id);

                if (!deviceSettings.HasValue)
                {
                    PropertiesViewModel?.Dispose();
                    PropertiesViewModel = new PropertiesPanelViewModel();
                    return;
                }

                var pbSysDevice = d as PbSystemDeviceViewModel;

                if (pbSysDevice == null)
                {
                    PropertiesViewModel?.Dispose();
                    PropertiesViewModel = new PropertiesPanelViewModel();
                    return;
                }
                    
                PropertiesViewModel?.Dispose();

                PropertiesViewModel = new PropertiesPanelViewModel(
                    pbSysDevice,
                    _pbRemoteUtil, 
                    _messageUtil,
                    GetPreferredAdapter);

                return;
            }

            PropertiesViewModel?.Dispose();
            PropertiesViewModel = new PropertiesPanelViewModel();
        }

        /// <summary>
        /// Null when no bound page has this Id.
        /// </summary>
        private string GetPageName(Guid pageId)
        {
            var page = Pages.FirstOrDefault(p => p.Id.Equals(pageId));

            return page?.Name;
        }

        /// <summary>
        /// Rejects an empty name or a page whose Id or exact name is already cached, showing a
        /// message and returning false. On success the page is added and marked dirty; selection is
        /// only remembered in _selectedPageGuid because the page's view model is created later on
        /// the dispatcher.
        /// </summary>
        private bool AddPageCallback(Page page, bool isSetSelectedPage = true)
        {
            if (string.IsNullOrEmpty(page.Name))
            {
                CustomMessageBox.Show("Please provide a valid page name.");
                return false;
            }

            if (_pageCache.Lookup(page.Id).HasValue ||
                _pageCache.Items.Any(p => p.Name.Equals(page.Name)))
            {
                CustomMessageBox.Show("Failed to add page. Page with same name exists.");
                return false;
            }

            _pageCache.Edit(updater => updater.AddOrUpdate(page));

            if (isSetSelectedPage)
            {
                _selectedPageGuid = page.Id;
            }

            SetIsDirty(true);

            return true;
        }

        /// <summary>
        /// Checks run in order: a selected page, an unchanged name (true without marking dirty), a
        /// non-empty name, the page in the cache, editability, then a free name. The Refresh
        /// rebuilds the view model and the tab handler copies the new header.
        /// </summary>
        private bool RenamePageCallback(string newName)
        {
            if (SelectedPage == null) return false;

            if (SelectedPage.Header.Equals(newName)) return true;

            if (string.IsNullOrEmpty(newName))
            {
                CustomMessageBox.Show("Please provide a valid page name.");
                return false;
            }

            var page = _pageCache.Lookup(SelectedPage.Id);
            
            if (!page.HasValue)
            {
                CustomMessageBox.Show("Cannot Rename page. No Page with the name exists.");
                return false;
            }

            if (!page.Value.IsEditable)
            {
                CustomMessageBox.Show("Rename not allowed. Selected Page " + page.Value.Name + " is not Editable.");
                return false;
            }

            var pageByNewName = _pageCache.Items.FirstOrDefault(p => p.Name.Equals(newName));

            if (pageByNewName != null)
            {
                CustomMessageBox.Show("Cannot Rename page. A Page with same name exists.");
                return false;
            }

            _pageCache.Edit(updater =>
                {
                    page.Value.Name = newName;
                    updater.Refresh(page.Value.Id);
                });

            SetIsDirty(true);

            return true;
        }

        /// <summary>
        /// Only an editable selected page can be deleted. The page is removed first, then its Id is
        /// stripped from every device's PageNames and each device is refreshed so page views drop
        /// it.
        /// </summary>
        private void DeletePage()
        {
            if (SelectedPage == null || !SelectedPage.IsEditable) return;

            var pageId = SelectedPage.Id;

            _pageCache.Edit(updater =>
                {
                    var pageToDelete = _pageCache.Lookup(pageId);
                    if (!pageToDelete.HasValue) return;
                    updater.Remove(pageToDelete.Value);
                    // The dirty flag is set only when the page was found and removed.
                    SetIsDirty(true);
                });
            
            _deviceCache.Edit(updater =>
                {
                    foreach (var device in updater.Items)
                    {
                        if (device.PageNames.ContainsKey(pageId))
                            device.PageNames.Remove(pageId);
                        updater.Refresh(device.Id);
                    }
                });
        }

        /// <summary>
        /// Copies the selected devices to the target page (isMove is false), then selects that
        /// page.
        /// </summary>
        public void DragToPageCallback(Guid pageId)
        {
            if (SelectedPage == null) return;
            var selectedDevices = SelectedPage.DeviceViewModels.Where(d => d.IsSelected).ToList();

            foreach (var device in selectedDevices)
                AddOrMoveToPageCallback(device, pageId, false);

            SetSelectedPage(pageId);
        }

        /// <summary>
        /// The source page is captured before the dialog, because creating the page can change
        /// SelectedPage; devices are then added to the returned page, and an Id not in the cache
        /// adds nothing.
        /// </summary>
        public void DragToCreatePageCallback()
        {
            if (SelectedPage == null)
                return;

            var sourcePage = SelectedPage;

            var newPageId = _pageUtil.ShowCreateAndAddToNewPageWindow();

            var selectedDevices = sourcePage.DeviceViewModels.Where(d => d.IsSelected).ToList();

            foreach (var device in selectedDevices)
                AddOrMoveToPageCallback(device, newPageId, false);
        }

        /// <summary>
        /// Requires the target page to exist and be editable. A device missing from the cache is
        /// rebuilt from its view model with the same Id. When isMove is set, the selected page is
        /// dropped after the target is added. Example: a device on {Active, A} moved from A to B
        /// ends on {Active, B}.
        /// </summary>
        private void AddOrMoveToPageCallback(IDeviceViewModel device, Guid pageId, bool isMove)
        {
            var page = _pageCache.Lookup(pageId);

            if (!page.HasValue || !page.Value.IsEditable) return;

            _deviceCache.Edit(updater =>
                {
                    var deviceSettingsOption = _deviceCache.Lookup(device.Id);

                    if (!deviceSettingsOption.HasValue)
                    {
                        var deviceSettings = new DeviceBase(device.Id, device.Alias, device.Address,
                            device.MacAddress,
                            device.DeviceType,
                            device.IconPath,
                            device.PageNames, device.IsTcpDevice, "", device.Notes);

                        // Already on the target page, so nothing changes.
                        if (deviceSettings.PageNames.ContainsKey(pageId)) return;

                        deviceSettings.PageNames.Add(pageId, new Point(0, 0));

                        updater.AddOrUpdate(deviceSettings);

                        return;
                    }

                    // Returning here also skips the move, so moving a device onto a page it
                    // already shows leaves the source page in place.
                    if (deviceSettingsOption.Value.PageNames.ContainsKey(pageId)) return;

                    deviceSettingsOption.Value.PageNames.Add(pageId, new Point(0, 0));

                    if (isMove)
                        deviceSettingsOption.Value.PageNames.Remove(SelectedPage.Id);

                    updater.Refresh(deviceSettingsOption.Value.Id);
                });

            // The dirty flag is set even when the lambda returned without a change.
            SetIsDirty(true);
        }

        /// <summary>
        /// Needs a selected page; LoadSaveUtil reads it to store the selection.
        /// </summary>
        private Guid GetSelectedPage()
        {
            return SelectedPage.Id;
        }

        /// <summary>
        /// Selects at once when the view model exists; otherwise the Id waits in _selectedPageGuid
        /// for the PageVmCache Add handler.
        /// </summary>
        private void SetSelectedPage(Guid pageId)
        {
            var page = PageVmCache.Lookup(pageId);

            if (page.HasValue)
            {
                SelectedPage = page.Value;
                return;
            }

            _selectedPageGuid = pageId;
        }

        /// <summary>
        /// Reorders tabs only, matched by header; _pageCache is untouched. An index of 0 on either
        /// side is refused, so the first tab never moves and nothing moves into its slot. Example:
        /// tabs [Active, A, B] and dragging B onto A gives [Active, B, A].
        /// </summary>
        public void UpdatePageSorting(IPageViewModel source, IPageViewModel target)
        {
            if (source == null || target == null) return;

            var sourceIdx = PageTabs.IndexOfFirstOption(x => x.Header.Equals(source.Header)).ValueOr(-1);
            var targetIdx = PageTabs.IndexOfFirstOption(x => x.Header.Equals(target.Header)).ValueOr(-1);

            if (sourceIdx <= 0 || targetIdx <= 0) return;

            PageTabs.Move(sourceIdx, targetIdx);

            SetIsDirty(true);
        }

        private IEnumerable<Page> GetAllPages()
        {
            return _pageCache.Items;
        }

        /// <summary>
        /// Clears every page; the tab handler then removes each page's tab.
        /// </summary>
        private void ResetPageCache()
        {
            _pageCache.Clear();
        }

        /// <summary>
        /// Copies the user-editable fields onto an existing device with this Id and keeps its
        /// status fields; otherwise the device is added and its MAC recorded. Unlike the overload
        /// below, it does not mark the project dirty.
        /// </summary>
        private void AddNewDevice(DeviceBase device)
        {
            _deviceCache.Edit(updater =>
            {
                var deviceOption = _deviceCache.Lookup(device.Id);

                if (deviceOption.HasValue)
                {
                    deviceOption.Value.Alias = device.Alias;
                    deviceOption.Value.MachineName = device.MachineName;
                    deviceOption.Value.IpAddress = device.IpAddress;
                    deviceOption.Value.MacAddress = device.MacAddress;
                    deviceOption.Value.DeviceType = device.DeviceType;
                    deviceOption.Value.IconPath = device.IconPath;
                    deviceOption.Value.PageNames = device.PageNames;
                    deviceOption.Value.Notes = device.Notes;

                    updater.Refresh(device.Id);
                    return;
                }

                updater.AddOrUpdate(device);

                if (!_macListHistory.Contains(device.MacAddress))
                    _macListHistory.Add(device.MacAddress);
            });
        }

        /// <summary>
        /// The deviceId argument is used only to look up an existing entry; a new DeviceBase is
        /// built without it. Either path marks the project dirty.
        /// </summary>
        private void AddNewDevice(Guid deviceId, string deviceName, 
            IPAddress deviceAddress, string? macAddress, DeviceTypes deviceType, string deviceIconPath, 
            Dictionary<Guid, Point> devicePageName, bool isTcpDevice, string notes)
        {
            _deviceCache.Edit(updater =>
                {
                    var deviceOption = _deviceCache.Lookup(deviceId);

                    if (deviceOption.HasValue)
                    {
                        deviceOption.Value.Alias = deviceName;
                        deviceOption.Value.IpAddress = deviceAddress;
                        deviceOption.Value.MacAddress = macAddress;
                        deviceOption.Value.DeviceType = deviceType;
                        deviceOption.Value.IconPath = deviceIconPath;
                        deviceOption.Value.PageNames = devicePageName;
                        deviceOption.Value.Notes = notes;

                        updater.Refresh(deviceId);
                        return;
                    }

                    var device = new DeviceBase(deviceName, deviceAddress, macAddress, deviceType, deviceIconPath, devicePageName, isTcpDevice, "", notes);

                    updater.AddOrUpdate(device);

                    if (!_macListHistory.Contains(device.MacAddress))
                        _macListHistory.Add(device.MacAddress);
                }
            );

            SetIsDirty(true);
        }

        /// <summary>
        /// The indexer adds the page key if missing or overwrites its position. Only a real move
        /// marks the project dirty, so an online-state update alone does not prompt a save.
        /// </summary>
        private void UpdateDevicePosition(Guid deviceId, Guid pageId, Point position, bool changed, bool isOnline)
        {
            _deviceCache.Edit(updater =>
                {
                    var deviceOption = _deviceCache.Lookup(deviceId);

                    if (!deviceOption.HasValue) return;

                    deviceOption.Value.PageNames[pageId] = position;
                    deviceOption.Value.IsOnline = isOnline;
                    updater.Refresh(deviceId);
                }
            );

            if (changed)
                SetIsDirty(true);
        }

        /// <summary>
        /// Removes the device from the selected page only, dropping it from the cache when no page
        /// remains. Example: {Active, A} deleted on A leaves {Active}. Selection on the current
        /// page is then cleared. Needs a selected page.
        /// </summary>
        public void DeleteDevice(Guid deviceId)
        {
            _deviceCache.Edit(updater =>
                {
                    var deviceOption = updater.Lookup(deviceId);
                    if (!deviceOption.HasValue) return;

                    if (!deviceOption.Value.PageNames.ContainsKey(SelectedPage.Id)) return;

                    deviceOption.Value.PageNames.Remove(SelectedPage.Id);

                    if (deviceOption.Value.PageNames.Count == 0)
                    {
                        updater.Remove(deviceId);
                        return;
                    }

                    updater.Refresh(deviceId);
                }
            );

            foreach (var device in SelectedPage.DeviceViewModels)
                device.IsSelected = false;

            SetIsDirty(true);
        }

        private void ResetDeviceCache()
        {
            _deviceCache.Clear();
        }

        /// <summary>
        /// Live cache items, read by LoadSaveUtil when saving.
        /// </summary>
        private IEnumerable<DeviceBase> GetAllDevices()
        {
            return _deviceCache.Items;
        }

        /// <summary>
        /// The flag OnClosing checks; MainMenuItem reads it through GetIsDirty.
        /// </summary>
        private void SetIsDirty(bool value)
        {
            _isDirty = value;
        }

        private bool GetIsDirty()
        {
            return _isDirty;
        }

        /// <summary>
        /// Stored in the configuration and read on the next start to decide whether the last
        /// project opens.
        /// </summary>
        private void SetOpenLastProject(bool value)
        {
            _config.LoadProjectOnStart = value;
        }

        /// <summary>
        /// Shown in the window and stored as the project to reopen on start.
        /// </summary>
        private void SetLastProjectPath(string path)
        {
            ProjectPath = path;
            _config.ProjectPath = path;
        }

        /// <summary>
        /// Page view models receive this as their reachability check.
        /// </summary>
        public bool IsPingOk(IPAddress address)
        {
            return _networkUtil.IsPingOk(address);
        }

        /// <summary>
        /// Registers a one-line, full-type-name log handler with its filter set to the Debug level,
        /// writing to a single file under DataDirectoryPath\logs. The start line is then logged;
        /// milliseconds follow the seconds unpadded and without a separator, so 09:05:03 with 7 ms
        /// reads "09:05:037".
        /// </summary>
        private void LogStart()
        {
            string executablePath = AppDomain.CurrentDomain.BaseDirectory;
            string fileName = "PB_ServerManagement_Standalone.Log";

            // Running from inside PbMenuPath selects the shorter log file name; any other location
            // keeps the standalone name.
            if (!string.IsNullOrEmpty(executablePath) &&
                executablePath.Contains(PbMenuPath))
            {
                fileName = "PB_ServerManagement.Log";
            }

            LogManager
                .RegisterLogHandler(
                    new LevelLogFilter(
                        new OneLineLogFormatter(
                            new Sellaza.Log.IO.Writer.SingleFileWriter(Path.Combine(DataDirectoryPath, @"logs\" + fileName)),
                            new FullNameTypeFormatter()),
                        Sellaza.Log.Level.Debug));

            var txt = "";
            txt += DateTime.Now.Year.ToString() + " " + DateTime.Now.Month.ToString("00") + " " + DateTime.Now.Day.ToString("00") + " - " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + DateTime.Now.Millisecond.ToString() + ": PB_ServerManagement " + VersionString + " started:" + Environment.NewLine;

            Log.Info(txt);
        }

        /// <summary>
        /// Builds "major.minor.build" from the file version, adding a suffix captured from the
        /// informational version. Example: file version 3.2.1 with informational "3.2.1-beta.4+abc"
        /// gives "3.2.1-beta.4"; "3.2.1-rc1" has no dot and number after the label, so the result
        /// is "3.2.1". Any exception is logged and gives an empty string.
        /// </summary>
        private string GetVersion()
        {
            try
            {
                string customRevision = string.Empty;

                var customAttr = Assembly.GetExecutingAssembly()
                    .GetCustomAttribute<AssemblyInformationalVersionAttribute>();

                var match = Regex.Match(customAttr?.InformationalVersion ?? string.Empty,
                    @"[0-9]+\.[0-9]+\.[0-9]+\-([a-zA-Z0-9\-]+(?:\.[0-9]+)).*");

                if (match.Success && (match.Groups.Count > 1))
                {
                    customRevision = match.Groups[1].Value;
                }

                var fileInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                if (string.IsNullOrEmpty(customRevision))
                {
                    return string.Format("{0}.{1}.{2}", fileInfo.FileMajorPart, fileInfo.FileMinorPart, fileInfo.FileBuildPart);
                }
                else
                {
                    return string.Format("{0}.{1}.{2}-{3}", fileInfo.FileMajorPart, fileInfo.FileMinorPart, fileInfo.FileBuildPart, customRevision);
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex.Message);
            }

            return "";
        }

        /// <summary>
        /// Saves through LoadSaveUtil, passing false.
        /// </summary>
        public void OnSaving()
        {
            _loadSaveUtil.SaveProject(false);
        }

        /// <summary>
        /// Returns true when the window may close. A clean project with no running task closes
        /// without asking. Otherwise the dialog depends on the dirty flag and on running installs
        /// or log gathering; Cancel, No in the stop-only dialog, or a closed dialog keep the window
        /// open.
        /// </summary>
        public bool OnClosing()
        {
            var gatherLogsRunning = _gatherLogViewModel?.IsTaskRunning() ?? false;
            var installerRunning = _remoteInstallViewModel?.IsTaskRunning() ?? false;
            
            if (!_isDirty && !gatherLogsRunning && !installerRunning)
                return true;

            string messageText = string.Empty;

            if (_isDirty)
                messageText = "The project has unsaved changes.";

            if (gatherLogsRunning || installerRunning)
            {
                if (_isDirty)
                    messageText += Environment.NewLine + Environment.NewLine;

                messageText += "The following background task(s) will be stopped when closing the application:" + Environment.NewLine;
                messageText += installerRunning ? Environment.NewLine + "  - Software installation" : string.Empty;
                messageText += gatherLogsRunning ? Environment.NewLine + "  - Gather Logfiles" : string.Empty;

                if (_isDirty)
                    messageText += Environment.NewLine + Environment.NewLine + "Do you want to stop, save and close?";
            } else
                messageText += Environment.NewLine + "Do you want to save?";

            MessageBoxResult result;
            if (_isDirty)
            {
                if (gatherLogsRunning || installerRunning)
                    result = CustomMessageBox.ShowYesNoCancel(messageText, "Server Management", "Stop, save and close", "Stop, discard and close", "Cancel", MessageBoxImage.Information);
                else
                    result = CustomMessageBox.ShowYesNoCancel(messageText, "Server Management", "Save", "Discard", "Cancel", MessageBoxImage.Information);
                    
                if (result == MessageBoxResult.None || result == MessageBoxResult.Cancel)
                    return false;
            } else
            {
                result = CustomMessageBox.ShowYesNo(messageText, "Server Management", "Stop and close", "Cancel", MessageBoxImage.Information);

                if (result == MessageBoxResult.None || result == MessageBoxResult.No)
                    return false;
            }

            // Yes in the stop-only dialog and No (discard) in the dirty dialogs succeed at once;
            // Yes in a dirty dialog succeeds only if saving works, so a failed save keeps the
            // window open with tasks still running.
            bool success = (!_isDirty && result == MessageBoxResult.Yes) || result == MessageBoxResult.No || _loadSaveUtil.SaveProject(false);

            if (success)
            {
                // Tasks are cancelled and remoting stopped only when closing goes ahead.
                _gatherLogViewModel?.CancelAll();
                _remoteInstallViewModel?.CancelAll();
                _pbRemoteUtil.StopPbRemotingService();
            }

            return success;
        }

        /// <summary>
        /// Ends every subscription collected in _disposable.
        /// </summary>
        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
