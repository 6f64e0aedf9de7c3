/*
 * Mirrors one page of devices as view models. It watches a shared device cache, keeps only the
 * devices placed on this page, and builds, updates or removes matching view models in a private
 * cache. That cache feeds two bound collections: every device, and the PB system devices sorted by
 * address text. Commands add a device at the snapped mouse position through a callback and start
 * VNC on a row double-click. Selection helpers mark devices against a drag rectangle and build a
 * context menu for the selection, and Dispose ends all subscriptions.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using DynamicData;
using DynamicData.Binding;
using PB_ServerManagement.MenuItems;
using PB_ServerManagement.Models;
using PB_ServerManagement.Utils;
using PB_ServerManagement.ViewModels.DeviceViewModels;
using ReactiveUI;

namespace PB_ServerManagement.ViewModels
{
    public class PageViewModel : ReactiveObject, IPageViewModel, IDisposable
    {
        /// <summary>
        /// Kept only so GetDeviceContextMenu can hand it, with the utilities and callbacks below,
        /// to each new DeviceContextMenu.
        /// </summary>
        private readonly IObservableCache<Page, Guid> _pageCache;
        private readonly PageUtil _pageUtil;
        private readonly Action<IDeviceViewModel, Guid, bool> _addOrMoveToPageCallback;
        private readonly Action<Guid> _deleteDeviceCallback;
        private readonly DeviceUtil _deviceUtil;
        private readonly VncUtil _vncUtil;
        private readonly PbRemoteUtil _pbRemoteUtil;
        private readonly Sellaza.Net.Util.PbRemoteMessageUtil _messageUtil;
        private readonly ToolsUtil _toolsUtil;

        /// <summary>
        /// Owns the three cache subscriptions made in the constructor; Dispose releases them
        /// together.
        /// </summary>
        private readonly CompositeDisposable _disposable = new();
        /// <summary>
        /// Working set of view models for this page, keyed by their Id, so lookups by device Id
        /// find the view model built for that device.
        /// </summary>
        private readonly SourceCache<IDeviceViewModel, Guid> _deviceVmCache = new(x => x.Id);
        private string _header;
        private bool _isEditable;

        public PageViewModel(Page page, IObservableCache<DeviceBase, Guid> deviceCache, Action<Guid, string, string,
            System.Net.IPAddress, string,
            DeviceTypes, string,
            System.Collections.Generic.Dictionary<Guid, Point>, bool, string>
            addDeviceCallback, IObservableCache<Page, Guid> pageCache, PageUtil pageUtil,
            Action<IDeviceViewModel, Guid, bool> addOrMoveToPageCallback, Action<Guid> deleteDeviceCallback,
            DeviceUtil deviceUtil, VncUtil vncUtil, PbRemoteUtil pbRemoteUtil,
            Sellaza.Net.Util.PbRemoteMessageUtil messageUtil, ToolsUtil toolsUtil,
            Action<Guid, Guid, Point, bool, bool> updateDevicePosition, Action deviceSelectionChangeCallback,
            Func<System.Net.IPAddress, bool> pingOk, NetworkUtil networkUtil)
        {
            _pageCache = pageCache;
            _pageUtil = pageUtil;
            _addOrMoveToPageCallback = addOrMoveToPageCallback;
            _deleteDeviceCallback = deleteDeviceCallback;
            _deviceUtil = deviceUtil;
            _vncUtil = vncUtil;
            _pbRemoteUtil = pbRemoteUtil;
            _messageUtil = messageUtil;
            _toolsUtil = toolsUtil;

            Id = page.Id;
            Header = page.Name;
            IsEditable = page.IsEditable;
            CurrentMousePosition = new Point(0, 0);

            // The filter keeps only devices whose PageNames has an entry for this page's Id, so a
            // device leaves this stream when it is taken off the page. Changes are handled on the
            // dispatcher because view models are created and changed here.
            deviceCache.Connect(x =>
                x.PageNames is not null &&
                x.PageNames.ContainsKey(Id)).ObserveOnDispatcher()
                .Subscribe(changes =>
                {
                    // All changes in one batch are applied inside a single Edit, so downstream
                    // bindings receive them as one changeset.
                    _deviceVmCache.Edit(updater =>
                    {
                        foreach (var e in changes)
                        {
                            switch (e.Reason)
                            {
                                case ChangeReason.Add:
                                    var alreadyAdded = updater.Lookup(e.Key);
                                    if (alreadyAdded.HasValue)
                                    {
                                        return;
                                    }
                                    // Looks for a free default slot on the diagonal (0,0),
                                    // (51,51), (102,102)... With n view models already present
                                    // there are n+1 candidates and each one blocks at most one, so
                                    // a free slot is always found. Example: devices at (0,0) and
                                    // (51,51) make the loop settle on i=2, giving (102,102).
                                    int slotY = 0;
                                    int slotX = 0;
                                    for (int i = 0; i <= updater.Count; i++)
                                    {
                                        slotX = 51 * i;
                                        slotY = 51 * i;
                                        var isSlotFree = true;
                                        // A slot is taken only when another device sits exactly on
                                        // it on this page; with an empty cache the inner loop
                                        // never runs and (0,0) is used.
                                        foreach (var item in updater.Items)
                                        {
                                            if ((item.Id == e.Current.Id) ||
                                                ((item.PageNames[Id].X != slotX) ||
                                                 (item.PageNames[Id].Y != slotY)))
                                            {
                                                isSlotFree = true;
                                            }
                                            else
                                            {
                                                isSlotFree = false;
                                                break;
                                            }
                                        }

                                        if (isSlotFree)
                                        {
                                            break;
                                        }
                                    }

                                    var addedDevice = e.Current;

                                    // A position of exactly (0,0) counts as not yet placed and is
                                    // replaced by the free slot. This writes into the device
                                    // model's own PageNames dictionary, not a copy.
                                    if (addedDevice.PageNames.ContainsKey(Id))
                                    {
                                        if (addedDevice.PageNames[Id].X == 0)
                                        {
                                            if (addedDevice.PageNames[Id].Y == 0)
                                            {
                                                addedDevice.PageNames[Id] =
                                                    new Point(slotX, slotY);
                                            }
                                        }
                                    }

                                    // The view model type follows IsTcpDevice: TCP devices get the
                                    // generic TCP view model, all others the PB system view model.
                                    IDeviceViewModel deviceVm = e.Current.IsTcpDevice
                                        ? new GenericTcpDeviceViewModel(addedDevice, this,
                                            updateDevicePosition, deviceSelectionChangeCallback, pingOk, vncUtil,
                                            networkUtil)
                                        : new PbSystemDeviceViewModel(addedDevice, this, vncUtil,
                                            updateDevicePosition, deviceSelectionChangeCallback, null,
                                            networkUtil);

                                    updater.AddOrUpdate(
                                        deviceVm);

                                    break;
                                // Removed view models also trigger the selection callback, so
                                // anything built on the current selection sees that the device is
                                // gone.
                                case ChangeReason.Remove:
                                    var removed = updater.Lookup(e.Current.Id);
                                    if (removed.HasValue)
                                    {
                                        updater.Remove(removed.Value.Id);
                                        deviceSelectionChangeCallback();
                                    }

                                    break;
                                case ChangeReason.Update:
                                case ChangeReason.Refresh:
                                    // Update and Refresh copy every shown field onto the existing
                                    // view model instead of replacing it, so its identity and
                                    // selection state are kept.
                                    var existing = updater.Lookup(e.Current.Id);
                                    if (existing.HasValue)
                                    {
                                        existing.Value.Alias = e.Current.Alias;
                                        existing.Value.MachineName = e.Current.MachineName;
                                        existing.Value.Address = e.Current.IpAddress;
                                        existing.Value.MacAddress = e.Current.MacAddress;
                                        existing.Value.DeviceType = e.Current.DeviceType;
                                        existing.Value.IconPath = e.Current.IconPath;
                                        existing.Value.PageNames = e.Current.PageNames;
                                        // IsOnline is copied before the PB system fields, so the
                                        // checks below use the new online state.
                                        existing.Value.IsOnline = e.Current.IsOnline;
                                        existing.Value.Notes = e.Current.Notes;
                                        if (existing.Value is PbSystemDeviceViewModel pbSystemVm)
                                        {
                                            // Each PB system field shows "---" when the device is
                                            // online but reported no value. When offline the
                                            // reported value is passed on as it is, and Status is
                                            // cleared.
                                            pbSystemVm.NetworkConnectionSpeed = string.IsNullOrEmpty(e.Current.NetworkConnectionSpeed) && existing.Value.IsOnline ? "---" : e.Current.NetworkConnectionSpeed;
                                            pbSystemVm.GpuName = string.IsNullOrEmpty(e.Current.GpuName) && existing.Value.IsOnline ? "---" : e.Current.GpuName;
                                            pbSystemVm.GraphicsCardDriverVersion = (string.IsNullOrEmpty(e.Current.GraphicsCardDriverVersion) && existing.Value.IsOnline ? "---" : e.Current.GraphicsCardDriverVersion);
                                            pbSystemVm.Status = e.Current.IsOnline ? e.Current.Status : string.Empty;
                                            pbSystemVm.PbVersion = (string.IsNullOrEmpty(e.Current.PbVersion) && existing.Value.IsOnline ? "---" : e.Current.PbVersion);
                                            pbSystemVm.WdStatus = (string.IsNullOrEmpty(e.Current.WdStatus) && existing.Value.IsOnline ? "---" : e.Current.WdStatus);
                                            pbSystemVm.WdVersion = (string.IsNullOrEmpty(e.Current.WdVersion) && existing.Value.IsOnline ? "---" : e.Current.WdVersion);
                                            pbSystemVm.AvailableDiskSpace = (string.IsNullOrEmpty(e.Current.AvailableDiskSpace) && existing.Value.IsOnline ? "---" : e.Current.AvailableDiskSpace);
                                            pbSystemVm.OutputResolution1 = (string.IsNullOrEmpty(e.Current.OutputResolution1) && existing.Value.IsOnline ? "---" : e.Current.OutputResolution1);
                                            pbSystemVm.OutputResolution2 = (string.IsNullOrEmpty(e.Current.OutputResolution2) && existing.Value.IsOnline ? "---" : e.Current.OutputResolution2);
                                            pbSystemVm.OutputResolution3 = (string.IsNullOrEmpty(e.Current.OutputResolution3) && existing.Value.IsOnline ? "---" : e.Current.OutputResolution3);
                                            pbSystemVm.OutputResolution4 = (string.IsNullOrEmpty(e.Current.OutputResolution4) && existing.Value.IsOnline ? "---" : e.Current.OutputResolution4);
                                            pbSystemVm.OutputResolution5 = (string.IsNullOrEmpty(e.Current.OutputResolution5) && existing.Value.IsOnline ? "---" : e.Current.OutputResolution5);
                                            pbSystemVm.OutputResolution6 = (string.IsNullOrEmpty(e.Current.OutputResolution6) && existing.Value.IsOnline ? "---" : e.Current.OutputResolution6);
                                            pbSystemVm.OutputResolution7 = (string.IsNullOrEmpty(e.Current.OutputResolution7) && existing.Value.IsOnline ? "---" : e.Current.OutputResolution7);
                                            pbSystemVm.OutputResolution8 = (string.IsNullOrEmpty(e.Current.OutputResolution8) && existing.Value.IsOnline ? "---" : e.Current.OutputResolution8);
                                            pbSystemVm.MosaicActivated = (string.IsNullOrEmpty(e.Current.MosaicActivated) && existing.Value.IsOnline ? "---" : e.Current.MosaicActivated);
                                            pbSystemVm.DpiScalingForced = (string.IsNullOrEmpty(e.Current.DpiScalingForced) && existing.Value.IsOnline ? "---" : e.Current.DpiScalingForced);
                                            pbSystemVm.Fps = (string.IsNullOrEmpty(e.Current.Fps) && existing.Value.IsOnline ? "---" : e.Current.Fps);
                                            pbSystemVm.Domain = (string.IsNullOrEmpty(e.Current.Domain) && existing.Value.IsOnline ? "---" : e.Current.Domain);
                                            pbSystemVm.OsVersion = (string.IsNullOrEmpty(e.Current.OsVersion) && existing.Value.IsOnline ? "---" : e.Current.OsVersion);
                                            pbSystemVm.MenuVersion = (string.IsNullOrEmpty(e.Current.MenuVersion) && existing.Value.IsOnline ? "---" : e.Current.MenuVersion);
                                        }

                                        // Refresh tells downstream operators that the item changed
                                        // in place, so the sorted list re-evaluates it.
                                        updater.Refresh(existing.Value.Id);
                                    }

                                    break;
                                // Moved changes carry no new data for this page and are ignored;
                                // any other reason is rejected.
                                case ChangeReason.Moved:
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }
                    });
                }).DisposeWith(_disposable);

            // A changeset with more than 25 changes resets the bound collection rather than
            // applying each change.
            _deviceVmCache.Connect().ObserveOnDispatcher().Bind(out var deviceViewModels, 25).Subscribe()
                .DisposeWith(_disposable);
            DeviceViewModels = deviceViewModels;
            _deviceVmCache.Connect(d => d is PbSystemDeviceViewModel).ObserveOnDispatcher()
                .Sort(DeviceViewModelComparer.Ascending(d => d.Address.ToString()), SortOptimisations.None, 100)
                .Bind(out var sortedPbSystemDeviceViewModels).Subscribe()
                .DisposeWith(_disposable);
            PbSystemDeviceViewModels = sortedPbSystemDeviceViewModels;

            // Executing the row's VNC command needs the Subscribe call; without it the command is
            // never run.
            RowDoubleClickCommand = ReactiveCommand.Create<IDeviceViewModel>(selectedDevice =>
                selectedDevice.VncConnectCommand.Execute().Subscribe());

            // Snaps the mouse position to a 17-unit grid, rounding halves away from zero. Example:
            // X 25 gives 25/17 ≈ 1.47, which rounds to 1, so 17; X 25.5 gives 1.5, which rounds to
            // 2, so 34.
            AddDeviceCommand = ReactiveCommand.Create(() =>
            {
                var addX = 17 * (int)Math.Round((double)(CurrentMousePosition.X / 17), MidpointRounding.AwayFromZero);
                var addY = 17 * (int)Math.Round((double)(CurrentMousePosition.Y / 17), MidpointRounding.AwayFromZero);
                // Passes an empty Guid, IPAddress.Any and a position map with one entry for this
                // page. The ninth argument is false here and true in the TCP command below.
                addDeviceCallback(Guid.Empty, "", "", System.Net.IPAddress.Any, string.Empty, DeviceTypes.PandorasBoxServer4RU, "",
                    new System.Collections.Generic.Dictionary<Guid, Point>()
                    {
                        { Id, new Point(addX, addY) }
                    }, false, "");
            });

            // Same as AddDeviceCommand but creates a GenericTCP device.
            AddTcpDeviceCommand = ReactiveCommand.Create(() =>
            {
                var addX = 17 * (int)Math.Round((double)(CurrentMousePosition.X / 17), MidpointRounding.AwayFromZero);
                var addY = 17 * (int)Math.Round((double)(CurrentMousePosition.Y / 17), MidpointRounding.AwayFromZero);
                addDeviceCallback(Guid.Empty, "", "", System.Net.IPAddress.Any, string.Empty, DeviceTypes.GenericTCP, "",
                    new System.Collections.Generic.Dictionary<Guid, Point>()
                    {
                        { Id, new Point(addX, addY) }
                    }, true, "");
            });
        }

        public Guid Id { get; }

        /// <summary>
        /// Raises change notification only when the value differs.
        /// </summary>
        public string Header
        {
            get => _header;
            set => this.RaiseAndSetIfChanged(ref _header, value);
        }

        public bool IsEditable
        {
            get => _isEditable;
            set => this.RaiseAndSetIfChanged(ref _isEditable, value);
        }

        /// <summary>
        /// Read-only view of every device on this page, filled by the binding in the constructor
        /// and used by the selection helpers.
        /// </summary>
        public ReadOnlyObservableCollection<IDeviceViewModel> DeviceViewModels { get; private set; }

        /// <summary>
        /// Read-only view of only the PB system devices on this page, in address-text order.
        /// </summary>
        public ReadOnlyObservableCollection<IDeviceViewModel> PbSystemDeviceViewModels { get; private set; }
        public ReactiveCommand<IDeviceViewModel, Unit> RowDoubleClickCommand { get; set; }

        /// <summary>
        /// Plain property with no change notification, read by the two add commands when they run.
        /// </summary>
        public Point CurrentMousePosition { get; set; }
        public ReactiveCommand<Unit, Unit> AddDeviceCommand { get; }
        public ReactiveCommand<Unit, Unit> AddTcpDeviceCommand { get; }

        /// <summary>
        /// Returns null when nothing is selected. Otherwise the menu gets a snapshot array of the
        /// devices selected at call time.
        /// </summary>
        public DeviceContextMenu GetDeviceContextMenu()
        {
            var selected = DeviceViewModels.Where(d => d.IsSelected).ToArray();
            if (!selected.Any())
            {
                return null;
            }

            var te = new DeviceContextMenu(selected, this, _pageCache, _deviceUtil, _vncUtil, _pbRemoteUtil, _messageUtil,
                _pageUtil, _toolsUtil, _addOrMoveToPageCallback, _deleteDeviceCallback);
            return te;
        }

        /// <summary>
        /// Works with a 154 by 154 box from each device's position on this page. Selection is only
        /// added: devices outside the rectangle keep their current IsSelected value.
        /// </summary>
        public void SelectDevicesInRect(Rect rect, bool reverse)
        {
            System.Collections.Generic.List<IDeviceViewModel> list;
            // With reverse set, a device is chosen when its box overlaps the rectangle at all.
            // Example: rectangle (0,0,200,200) and a device at (50,50) overlap, because the box
            // reaches (204,204).
            if (reverse)
            {
                var te = DeviceViewModels.Where(d =>
                        !(((d.PageNames[Id].X + 154d < rect.X) || (d.PageNames[Id].X > rect.X + rect.Width) ||
                         (d.PageNames[Id].Y > rect.Y + rect.Height))
                        || (d.PageNames[Id].Y + 154d < rect.Y))).ToList();

                list = te;
            }
            else
            {
                // Without reverse, both the top-left and bottom-right corners of the box must lie
                // inside the rectangle. The device at (50,50) in a (0,0,200,200) rectangle is not
                // chosen, since 204 exceeds 200.
                var te = DeviceViewModels.Where(d =>
                    (d.PageNames[Id].X >= rect.X) && (d.PageNames[Id].X <= rect.X + rect.Width) &&
                    (d.PageNames[Id].Y >= rect.Y) && (d.PageNames[Id].Y <= rect.Y + rect.Height) &&
                    (d.PageNames[Id].X + 154d >= rect.X) && (d.PageNames[Id].X + 154d <= rect.X + rect.Width) &&
                    (d.PageNames[Id].Y + 154d >= rect.Y) && (d.PageNames[Id].Y + 154d <= rect.Y + rect.Height)).ToList();
                list = te;
            }
            
            list.ForEach(d => { d.IsSelected = true; });
        }

        public void Dispose()
        {
            // Ends the device cache subscription and both bindings, so later cache changes no
            // longer reach this page's collections.
            _disposable.Dispose();
        }
    }
}
