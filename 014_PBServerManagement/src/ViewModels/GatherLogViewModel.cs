using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.Log;
using Sellaza.Net.ClientWrapper;
using Sellaza.Net.Util;
using DynamicData;
using DynamicData.Binding;
using Microsoft.WindowsAPICodePack.Dialogs;
using PB_ServerManagement.Models;
using PB_ServerManagement.Utils;
using PB_ServerManagement.Views;
using ReactiveUI;

namespace PB_ServerManagement.ViewModels
{
    /// <summary>
    /// Gathers logs from the selected devices. Each device gets its own TCP listener, which is
    /// queued and connected by a single background loop, at most 10 at a time. Each run has a token
    /// source in _tokenDictionary so CancelAll can stop it.
    /// </summary>
    public class GatherLogViewModel : ReactiveObject, IDisposable
    {
        #region Properties

        /// <summary>
        ///    Represents a log object for tracking and logging events or actions.
        /// </summary>
        private static readonly Sellaza.Core.ILog Log = LogManager.GetLog(typeof(GatherLogViewModel));

        /// <summary>
        ///    Composite disposable is used to dispose multiple disposable resources.
        /// </summary>
        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        /// <summary>
        ///    Represents a private readonly variable of type PbRemoteUtil.
        ///    This variable is used for remote communication with the devices.
        /// </summary>
        private readonly PbRemoteUtil _pbRemoteUtil;

        /// <summary>
        ///    Represents a PbRemoteMessageUtil object that is used to build the messages sent to the devices.
        ///    It is a private readonly variable.
        /// </summary>
        private readonly PbRemoteMessageUtil _messageUtil = new PbRemoteMessageUtil();

        /// <summary>
        ///    Instance of BlockingCollection to store TcpLogReceiverConnection objects.
        /// </summary>
        private readonly BlockingCollection<TcpLogReceiverConnection> _connectionQueue =
            new BlockingCollection<TcpLogReceiverConnection>();

        /// <summary>
        ///    Represents a ConcurrentDictionary object that maps IP addresses to TCP log receiver connections.
        ///    The key is the IP address, and the value is the TCP log receiver connection associated with that IP address.
        /// </summary>
        private readonly ConcurrentDictionary<IPAddress, TcpLogReceiverConnection> _connectionDictionary =
            new ConcurrentDictionary<IPAddress, TcpLogReceiverConnection>();

        /// <summary>
        ///    Concurrent dictionary used to manage individual cancellation tokens.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, CancellationTokenSource> _tokenDictionary =
            new ConcurrentDictionary<Guid, CancellationTokenSource>();

        /// <summary>
        ///    List of device addresses. The backing field for Device list
        /// </summary>
        private readonly SourceCache<PbSystemEntity, IPAddress> _deviceEntityCache =
            new SourceCache<PbSystemEntity, IPAddress>(x => x.Address);

        /// <summary>
        ///    Represents a private readonly variable of ObservableAsPropertyHelper type named _canExecute.
        ///    This variable is used to check if a certain operation can be executed.
        /// </summary>
        private readonly ObservableAsPropertyHelper<bool> _canExecute;

        /// <summary>
        ///    private readonly variable of type Func<NetworkInfo> used to retrieve the preferred network adapter.
        /// </summary>
        private readonly Func<NetworkInfo> _getPreferredAdapter;

        /// <summary>
        ///    Represents an asynchronous operation that can be cancelled.
        /// </summary>
        private CancellationTokenSource _source = new CancellationTokenSource();

        /// <summary>
        ///     represents the selected PB application.
        /// </summary>
        private string _selectedPbApplication;

        /// <summary>
        ///    Private variable representing the path of the log.
        /// </summary>
        private string _logPath;

        /// <summary>
        ///    Represents a list of the selected PB system entities.
        /// </summary>
        private List<PbSystemEntity> _selectedSystems;

        /// <summary>
        ///    Represents a nullable boolean value indicating if all items in a collection are selected.
        /// </summary>
        private bool? _isSelectAll;

        #endregion

        #region  Constructor

        /// <summary>
        ///    Represents a view model for gathering logs.
        /// </summary>
        public GatherLogViewModel(
            PbRemoteUtil pbRemoteUtil, Func<Guid> getActivePageId, IObservableCache<DeviceBase, Guid> deviceCache,
            Func<NetworkInfo> getPreferredAdapter)
        {
            _pbRemoteUtil = pbRemoteUtil;

            _getPreferredAdapter = getPreferredAdapter;

            // These are the display descriptions of every PbApplications value. Selections are
            // kept as these strings and mapped back with GetEnumValueFromDescription.
            PbSoftWares = ((PbApplications[])Enum.GetValues(typeof(PbApplications))).Select(v => v.GetDescriptionFromEnumValue());

            SelectedPbApplication = PbSoftWares.First();

            // Watch for changes in the collection
            deviceCache
                .Connect(d => !d.IsTcpDevice && d.PageNames != null && d.PageNames.ContainsKey(getActivePageId.Invoke()))
                .ObserveOnDispatcher()
                .Subscribe(
                    changes =>
                    {
                        // The cache is keyed by address, so Add for an address already present
                        // replaces that row.
                        _deviceEntityCache.Edit(
                            updater =>
                            {
                                foreach (var change in changes)
                                {
                                    switch (change.Reason)
                                    {
                                        case ChangeReason.Add:
                                        {
                                            var newDevice =
                                                new PbSystemEntity(
                                                    change.Current, DeviceSelectionChangeCallback,
                                                    DeviceCancelRequestCallback);
                                            updater.AddOrUpdate(newDevice);
                                            break;
                                        }
                                        // The row is kept and marked Offline instead of removed. A
                                        // request still in progress is cancelled first, and
                                        // Offline then replaces the Canceled status.
                                        case ChangeReason.Remove:
                                        {
                                            var deviceVm = updater.Lookup(change.Current.IpAddress);
                                            if (deviceVm.HasValue)
                                            {
                                                deviceVm.Value.IsEnabled = false;
                                                deviceVm.Value.IsSelected = false;
                                                if (deviceVm.Value.StatusValue == ActionStatus.Queued ||
                                                    deviceVm.Value.StatusValue == ActionStatus.Requested ||
                                                    deviceVm.Value.StatusValue == ActionStatus.Receiving)
                                                {
                                                    DeviceCancelRequestCallback(deviceVm.Value.Address);
                                                }

                                                deviceVm.Value.StatusValue = ActionStatus.Offline;
                                            }

                                            break;
                                        }
                                        case ChangeReason.Update:
                                        case ChangeReason.Refresh:
                                        {
                                            var deviceVm = updater.Lookup(change.Current.IpAddress);
                                            if (deviceVm.HasValue)
                                            {
                                                deviceVm.Value.Address = change.Current.IpAddress;
                                                deviceVm.Value.MachineName = change.Current.Alias;
                                                deviceVm.Value.PbVersion = change.Current.PbVersion;
                                                deviceVm.Value.WdVersion = change.Current.WdVersion;
                                                // Rows that are part of a running request, or are
                                                // offline or unsupported, keep their status. Only
                                                // idle or finished rows are re-checked against the
                                                // selected application's version.
                                                if (deviceVm.Value.StatusValue != ActionStatus.NotSupported &&
                                                    deviceVm.Value.StatusValue != ActionStatus.Offline &&
                                                    deviceVm.Value.StatusValue != ActionStatus.Requested &&
                                                    deviceVm.Value.StatusValue != ActionStatus.Queued &&
                                                    deviceVm.Value.StatusValue != ActionStatus.Receiving)
                                                {
                                                    // The show software requires a PbVersion and the WD
                                                    // requires a WdVersion. Without the required
                                                    // version, the row is shown as NoVersionSelected and
                                                    // cannot be selected.
                                                    if ((SelectedPbApplication.Equals(PbApplications.PandorasBox
                                                            .GetDescriptionFromEnumValue())) &&
                                                        string.IsNullOrEmpty(deviceVm.Value.PbVersion))
                                                    {
                                                        deviceVm.Value.StatusValue = ActionStatus.NoVersionSelected;
                                                        deviceVm.Value.IsEnabled = false;
                                                        deviceVm.Value.IsSelected = false;
                                                    }
                                                    else if ((SelectedPbApplication.Equals(PbApplications.WidgetDesigner
                                                                 .GetDescriptionFromEnumValue())) &&
                                                             string.IsNullOrEmpty(deviceVm.Value.WdVersion))
                                                    {
                                                        deviceVm.Value.StatusValue = ActionStatus.NoVersionSelected;
                                                        deviceVm.Value.IsEnabled = false;
                                                        deviceVm.Value.IsSelected = false;
                                                    }
                                                    else
                                                    {
                                                        if (deviceVm.Value.StatusValue == ActionStatus.NoVersionSelected)
                                                        {
                                                            deviceVm.Value.StatusValue = ActionStatus.None;
                                                        }

                                                        deviceVm.Value.IsEnabled = true;
                                                    }
                                                }

                                                // This check comes after the version check, so an
                                                // offline device stays disabled even if its version
                                                // would enable it.
                                                if (!change.Current.IsOnline)
                                                {
                                                    deviceVm.Value.IsEnabled = false;
                                                    deviceVm.Value.IsSelected = false;
                                                }
                                            }
                                            else
                                            {
                                                // An update for an address not yet in the cache adds
                                                // it as a new row.
                                                var newDevice =
                                                    new PbSystemEntity(
                                                        change.Current, DeviceSelectionChangeCallback,
                                                        DeviceCancelRequestCallback);
                                                updater.AddOrUpdate(newDevice);
                                            }

                                            break;
                                        }
                                    }
                                }
                            });
                    })
                .DisposeWith(_disposable);

            // subscribe for collection change
            _deviceEntityCache.Connect()
                .ObserveOnDispatcher()
                .Sort(PbSystemEntityComparer.Ascending(t => t.Address.ToString()))
                .Bind(out var sysEntities)
                .Subscribe()
                .DisposeWith(_disposable);

            DeviceList = sysEntities;

            // If DeviceList is still empty here, All returns true.
            IsSelectAll = DeviceList.All(d => d.IsSelected);

            // This keeps the tri-state select-all in step with the selection. None selected gives
            // false, every row gives true, and anything between gives null. The count is against
            // all rows, disabled ones included, so with 5 rows and 3 selected the value is null.
            this.WhenAnyValue(p => p.SelectedSystems)
                .Where(lst => lst != null)
                .Do(
                    lst =>
                    {
                        if (lst.Count == 0)
                        {
                            IsSelectAll = false;
                        }
                        else if (lst.Count == DeviceList.Count)
                        {
                            IsSelectAll = true;
                        }
                        else
                        {
                            IsSelectAll = null;
                        }
                    })
                .Subscribe()
                .DisposeWith(_disposable);

            // Null (partial) is filtered out, so the partial state never changes selections. Only
            // enabled rows are touched, and disabled rows keep their IsSelected value.
            this.WhenAnyValue(p => p.IsSelectAll)
                .Where(v => v.HasValue)
                .Do(
                    v =>
                    {
                        foreach (var item in DeviceList.Where(d => d.IsEnabled))
                        {
                            item.IsSelected = v.HasValue && v.Value && item.IsEnabled;
                        }
                    })
                .Subscribe()
                .DisposeWith(_disposable);

            // On an application change, rows not busy, offline or unsupported get progress 0.
            // Show software and WD rows also get their status re-evaluated against the matching
            // version, so Done, Failed and Canceled turn into None or NoVersionSelected.
            this.WhenAnyValue(p => p.SelectedPbApplication)
                .Where(app => !string.IsNullOrEmpty(app))
                .Do(app =>
                    {
                        var selectedApp = SelectedPbApplication.GetEnumValueFromDescription<PbApplications>();

                        switch (selectedApp)
                        {
                            case PbApplications.PandorasBox:
                                foreach (var item in DeviceList.Where(
                                             si => si.StatusValue != ActionStatus.NotSupported &&
                                                   si.StatusValue != ActionStatus.Offline &&
                                                   si.StatusValue != ActionStatus.Requested &&
                                                   si.StatusValue != ActionStatus.Queued &&
                                                   si.StatusValue != ActionStatus.Receiving))
                                {
                                    item.Progress = 0;
                                    item.StatusValue =
                                        !string.IsNullOrEmpty(item.PbVersion)
                                            ? ActionStatus.None
                                            : ActionStatus.NoVersionSelected;
                                    // After the status reset above, only None can still be true
                                    // here, so a row is enabled exactly when it has a version for
                                    // this application.
                                    item.IsEnabled = item.StatusValue == ActionStatus.None ||
                                                     item.StatusValue == ActionStatus.Done ||
                                                     item.StatusValue == ActionStatus.Failed ||
                                                     item.StatusValue == ActionStatus.Canceled;
                                    item.IsSelected = item.IsSelected && item.IsEnabled;
                                }

                                break;
                            case PbApplications.WidgetDesigner:
                                foreach (var item in DeviceList.Where(
                                             si => si.StatusValue != ActionStatus.NotSupported &&
                                                   si.StatusValue != ActionStatus.Offline &&
                                                   si.StatusValue != ActionStatus.Requested &&
                                                   si.StatusValue != ActionStatus.Queued &&
                                                   si.StatusValue != ActionStatus.Receiving))
                                {
                                    item.Progress = 0;
                                    item.StatusValue =
                                        !string.IsNullOrEmpty(item.WdVersion)
                                            ? ActionStatus.None
                                            : ActionStatus.NoVersionSelected;
                                    item.IsEnabled = item.StatusValue == ActionStatus.None ||
                                                     item.StatusValue == ActionStatus.Done ||
                                                     item.StatusValue == ActionStatus.Failed ||
                                                     item.StatusValue == ActionStatus.Canceled;
                                    item.IsSelected = item.IsSelected && item.IsEnabled;
                                }

                                break;
                            // PbMenu has no version requirement, so status is left as it is and
                            // only enabling and selection follow it.
                            case PbApplications.PbMenu:
                                foreach (var item in DeviceList.Where(
                                             si => si.StatusValue != ActionStatus.NotSupported &&
                                                   si.StatusValue != ActionStatus.Offline &&
                                                   si.StatusValue != ActionStatus.Requested &&
                                                   si.StatusValue != ActionStatus.Queued &&
                                                   si.StatusValue != ActionStatus.Receiving))
                                {
                                    item.Progress = 0;
                                    item.IsEnabled = item.StatusValue == ActionStatus.None ||
                                                     item.StatusValue == ActionStatus.Done ||
                                                     item.StatusValue == ActionStatus.Failed ||
                                                     item.StatusValue == ActionStatus.Canceled;
                                    item.IsSelected = item.IsSelected && item.IsEnabled;
                                }

                                break;
                        }
                    })
                .Subscribe()
                .DisposeWith(_disposable);

            // A command needs a non-empty log path and at least one selected system. A null
            // SelectedSystems makes "?.Count > 0" false.
            _canExecute =
                this.WhenAnyValue(p => p.LogPath, p => p.SelectedSystems)
                    .Select(tuple => !string.IsNullOrEmpty(tuple.Item1) && tuple.Item2?.Count > 0)
                    .ObserveOnDispatcher()
                    .ToProperty(this, p => p.CanExecute);

            // GatherLogs blocks on Task.WaitAll and Thread.Sleep, so it runs on a separate task
            // and the command returns at once. Each click starts its own run with its own folder
            // and token source.
            OkCommand = ReactiveCommand.Create(
                () =>
                {
                    var task = new Task(
                        () =>
                        {
                            GatherLogs(SelectedPbApplication);
                        });

                    task.Start();
                });

            BrowseLogPathCommand = ReactiveCommand.Create<Window>(BrowseDirectory);
            CancelAllCommand = ReactiveCommand.Create(CancelAll);

            // A single consumer drains the connection queue for the lifetime of this view model,
            // until Dispose cancels _source.
            var queueTask = new Task(() => { ConnectionQueue(_source.Token); });
            queueTask.Start();
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///    Gets or sets the ReactiveCommand object responsible for executing the OK action.
        /// </summary>
        public ReactiveCommand<Unit, Unit> OkCommand { get; }

        /// <summary>
        ///    Represents a Reactive Command for browsing the installer in a Windows application.
        ///    BrowseLogPathCommand can be used in MVVM to bind to the UI.
        /// </summary>
        public ReactiveCommand<Window, Unit> BrowseLogPathCommand { get; }

        /// <summary>
        ///    Represents the command object for cancelling all operations.
        /// </summary>
        public ReactiveCommand<Unit, Unit> CancelAllCommand { get; }

        /// <summary>
        ///    Property representing a read-only observable collection of PbSystemEntity objects.
        /// </summary>
        public ReadOnlyObservableCollection<PbSystemEntity> DeviceList { get; }

        /// <summary>
        ///    List of display names of available PB softwares
        /// </summary>
        public IEnumerable<string> PbSoftWares { get; }

        /// <summary>
        ///    The selected PB application.
        /// </summary>
        public string SelectedPbApplication
        {
            get => _selectedPbApplication;
            set
            {
                this.RaiseAndSetIfChanged(ref _selectedPbApplication, value);
            }
        }

        /// <summary>
        ///    Gets or sets whether all items in a collection are selected.
        /// </summary>
        public bool? IsSelectAll
        {
            get => _isSelectAll;
            set
            {
                this.RaiseAndSetIfChanged(ref _isSelectAll, value);
            }
        }

        /// <summary>
        ///    Gets or sets the selected items in a PB system.
        /// </summary>
        public List<PbSystemEntity> SelectedSystems
        {
            get => _selectedSystems;
            set => this.RaiseAndSetIfChanged(ref _selectedSystems, value);
        }

        /// <summary>
        ///    Represents a boolean value indicating whether a certain operation can be executed.
        /// </summary>
        /// <remarks>
        ///    The <c>CanExecute</c> property is used to determine whether a certain operation can be executed.
        ///    The <c>_canExecute</c> variable is an <c>ObservableAsPropertyHelper</c> object that handles the
        ///    observation and updating of the property's value based on certain conditions.
        /// </remarks>
        public bool CanExecute => _canExecute.Value;

        /// <summary>
        ///    Represents the path to the log.
        /// </summary>
        public string LogPath
        {
            get => _logPath;
            private set
            {
                this.RaiseAndSetIfChanged(ref _logPath, value);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        ///    Updates the selection state of each entry in the DeviceList based on the given deviceIpList.
        /// </summary>
        /// <param name="deviceIpList">List of Ip address of the selected devices.</param>
        public void UpdateSelectedEntry(List<IPAddress> deviceIpList)
        {
            // A null list leaves every row unchanged.
            if (deviceIpList == null)
            {
                return;
            }

            foreach (var deviceVm in DeviceList)
            {
                // Addresses are matched by their text form.
                var isListed = deviceIpList.FirstOrDefault(
                    address => address.ToString().Equals(deviceVm.Address.ToString())) != null;

                var notRunning = deviceVm.StatusValue == ActionStatus.None ||
                                 deviceVm.StatusValue == ActionStatus.Done ||
                                 deviceVm.StatusValue == ActionStatus.Failed ||
                                 deviceVm.StatusValue == ActionStatus.Canceled;

                var selectedApp = SelectedPbApplication.GetEnumValueFromDescription<PbApplications>();
                if ((selectedApp == PbApplications.PandorasBox && string.IsNullOrEmpty(deviceVm.PbVersion)) ||
                    (selectedApp == PbApplications.WidgetDesigner && string.IsNullOrEmpty(deviceVm.WdVersion)))
                {
                    deviceVm.IsEnabled = false;

                    deviceVm.StatusValue = ActionStatus.NoVersionSelected;
                }
                else
                {
                    deviceVm.IsEnabled = notRunning && deviceVm.StatusValue != ActionStatus.NotSupported &&
                                         deviceVm.StatusValue != ActionStatus.Offline;
                }

                deviceVm.IsSelected = deviceVm.IsEnabled & isListed;
            }

            SelectedSystems = DeviceList.Where(d => d.IsSelected).ToList();
        }

        /// <summary>
        ///    Cancels all ongoing actions in the DeviceList.
        /// </summary>
        public void CancelAll()
        {
            // stop running task
            foreach (var token in _tokenDictionary.Values)
            {
                // Cancelling each run's token tears down its connections through the registered
                // callbacks. GatherLogs then sees the cancellation and deletes that run's folder.
                token.Cancel();
            }

            // update device list
            foreach (var dev in DeviceList.Where(
                         d => d.StatusValue == ActionStatus.Receiving ||
                              d.StatusValue == ActionStatus.Requested || d.StatusValue == ActionStatus.Queued))
            {
                // Each busy device gets a close message from the preferred adapter's address,
                // which may be null, and is then marked Canceled at 0. That status then holds off
                // later reports.
                var preferredNic = _getPreferredAdapter.Invoke();
                var closeMsg = _messageUtil.GetGatherLogCloseConnectionMessage(
                    dev.Address, preferredNic?.IpAddress, "Cancel Action", 1);
                _pbRemoteUtil.SendMessage(closeMsg);
                UpdateDeviceStatus(dev.Address, ActionStatus.Canceled, 0);
            }
        }

        /// <summary>
        ///    Requests the gathering of logs from the device list.
        /// </summary>
        private void GatherLogs(string appName)
        {
            // Without a log path or an adapter address, nothing is created or requested.
            if (string.IsNullOrEmpty(LogPath))
            {
                return;
            }

            var networkInfo = _getPreferredAdapter.Invoke();
            if (networkInfo?.IpAddress == null)
            {
                return;
            }

            // Port 0 lets the OS pick a free port for each device's listener, so many listeners
            // can share one adapter address. The real port is read back from server.LocalEndPoint
            // once the listener is up, and that is the port sent to the device.
            var localEp = new IPEndPoint(networkInfo.IpAddress, 0);

            // This is a snapshot of the selection at the start. Later selection changes do not
            // affect this run.
            var deviceList = DeviceList.Where(d => d.IsSelected).ToList();

            var timestamp = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");

            var id = Guid.NewGuid();

            string prefix;
            switch (appName.GetEnumValueFromDescription<PbApplications>())
            {
                case PbApplications.WidgetDesigner:
                    prefix = "WD_Logfiles";
                    break;
                case PbApplications.PbMenu:
                    prefix = "PbMenu_Logfiles";
                    break;
                case PbApplications.PandorasBox:
                default:
                    prefix = "PB_Logfiles";
                    break;

            }

            // The result is <LogPath>\<prefix>_<timestamp>, with the timestamp precise to the
            // second.
            var dataPath = Path.Combine(LogPath, prefix + "_" + timestamp);

            try
            {
                // CreateDirectory succeeds if the folder already exists. Any failure is only
                // logged, and the run continues.
                Directory.CreateDirectory(dataPath);
            }
            catch (Exception ex)
            {
                Log.Info(ex.Message);
            }

            // With no selected device the run ends here, so no token is registered and no zip is
            // made.
            if (!deviceList.Any())
            {
                return;
            }

            var tokenSource = new CancellationTokenSource();

            // Store token for individual log gather operation.
            // Cancelling this token stops the log requesting process of a particular instance
            do
            {

            } while (!_tokenDictionary.TryAdd(id, tokenSource));

            var tasks = new List<Task>();
            foreach (var pbSystemEntity in deviceList)
            {
                // Every device task shares the run's token, so one cancel stops all devices in
                // this run.
                var t = new Task(() => { CreateTcpServer(localEp, pbSystemEntity, dataPath, tokenSource.Token); }, tokenSource.Token);
                t.Start();
                tasks.Add(t);
            }

            // This blocks until every device's CreateTcpServer has returned, which happens after
            // its connection signals that receiving is complete.
            Task.WaitAll(tasks.ToArray());

            try
            {
                Log.Debug("All tasks ended");

                CancellationTokenSource source;
                //Remove token for individual log gather operation.
                do
                {

                } while (!_tokenDictionary.TryRemove(id, out source));

                // A cancelled run keeps no output. The partial folder is deleted and nothing is
                // zipped.
                if (source.IsCancellationRequested)
                {
                    Thread.Sleep(1000);
                    Directory.Delete(dataPath, true);
                    return;
                }

                // The zip is written next to the data folder, as
                // <LogPath>\<prefix>_<timestamp>.zip. CreateFromDirectory throws if that file
                // already exists, and the catch below logs it.
                var zipPath = dataPath + ".zip";

                ZipFile.CreateFromDirectory(dataPath, zipPath);

                Thread.Sleep(1000);

                Directory.Delete(dataPath, true);

                Thread.Sleep(1000);

                // This is LogPath itself, the folder the user picked. "/e," opens it in Explorer.
                var directoryPath = Path.GetDirectoryName(zipPath);
                if (!string.IsNullOrEmpty(directoryPath))
                {
                    if (Directory.Exists(directoryPath))
                    {
                        Process.Start("Explorer.exe", "/e," + directoryPath);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex.Message);
            }
        }

        /// <summary>
        ///    Invokes when the user selects or unselects a PbSystemEntity in the UI.
        ///    Resets the status of selected entities to None and updates the SelectedSystems list.
        /// </summary>
        private void DeviceSelectionChangeCallback()
        {
            // Selecting resets every selected row to None, clearing Done, Failed or Canceled left
            // from an earlier run.
            foreach (var deviceVm in DeviceList)
            {
                if (deviceVm.IsSelected)
                {
                    deviceVm.StatusValue = ActionStatus.None;
                }
            }

            SelectedSystems = DeviceList.Where(d => d.IsSelected).ToList();
        }

        /// <summary>
        ///    Interrupts the ongoing log request on the given client address.
        ///    This method is invoked when the user cancels an ongoing operation on a particular device.
        /// </summary>
        /// <param name="clientAddress">The client address for the device where the operation should be cancelled.</param>
        private void DeviceCancelRequestCallback(IPAddress clientAddress)
        {
            try
            {
                // Removing the entry first means only the path that gets it disconnects and
                // disposes that connection. Removing it also frees a slot in the 10-connection
                // limit.
                if (_connectionDictionary.TryRemove(clientAddress, out var connection))
                {
                    connection.Disconnect(true);
                    connection.Dispose();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
            }

            // The row is marked Canceled even when no connection was registered yet, such as while
            // it is still queued.
            UpdateDeviceStatus(clientAddress, ActionStatus.Canceled, 0);
        }

        /// <summary>
        ///    Updates the status and progress of a device based on the given client address.
        /// </summary>
        /// <param name="clientAddress">The client address of the device to update.</param>
        /// <param name="status">The new status of the device.</param>
        /// <param name="progress">The updated progress value of the device.</param>
        private void UpdateDeviceStatus(IPAddress clientAddress, ActionStatus status, long progress)
        {
            var deviceVm =
                DeviceList.FirstOrDefault(d => d.Address.ToString().Equals(clientAddress.ToString()));

            if (deviceVm == null)
            {
                return;
            }

            // Canceled is sticky here. Later progress, Failed or Done reports from a connection
            // being torn down cannot overwrite it. Only direct assignments clear it, as in
            // DeviceSelectionChangeCallback or an application change.
            if (deviceVm.StatusValue == ActionStatus.Canceled)
            {
                return;
            }

            deviceVm.StatusValue = status;

            deviceVm.Progress = progress;

            // Only idle or finished rows stay selectable. A busy row is deselected.
            deviceVm.IsEnabled = status == ActionStatus.Done ||
                                 status == ActionStatus.None ||
                                 status == ActionStatus.Canceled ||
                                 status == ActionStatus.Failed;

            if (!deviceVm.IsEnabled)
            {
                deviceVm.IsSelected = false;
            }

            // The row's timer runs at 2000 ms only while the status is Requested. Any other status
            // stops it.
            if (deviceVm.StatusValue == ActionStatus.Requested)
            {
                deviceVm.Timer.Interval = 2000;
                deviceVm.Timer.Enabled = true;
            }
            else
            {
                deviceVm.Timer.Enabled = false;
            }
        }

        /// <summary>
        ///    Invokes a method to browse for a directory using a dialog.
        /// </summary>
        /// <param name="parent">The parent window for the dialog. This parameter is optional.</param>
        private void BrowseDirectory(Window parent)
        {
            var dialog = new CommonOpenFileDialog { IsFolderPicker = true, Multiselect = false };

            if ((parent != null ? dialog.ShowDialog(parent) : dialog.ShowDialog()) != CommonFileDialogResult.Ok)
            {
                return;
            }

            // If no folder name is returned this is null, and CanExecute stays false.
            LogPath = dialog.FileNames.FirstOrDefault();
        }

        /// <summary>
        ///    Closes the device connection with the specified client address and status.
        /// </summary>
        /// <param name="clientAddress">The client address of the device.</param>
        /// <param name="status">The status of the connection closure.</param>
        /// <remarks>
        ///    This method removes the device's connection from the connection dictionary, disconnects the connection,
        ///    and disposes the connection's resources. It also updates the device's status to Failed.
        /// </remarks>
        public void DeviceConnectionClose(IPAddress clientAddress, string status)
        {
            try
            {
                Log.Info($"Connection closed on {clientAddress.ToString()}. Reason {status}");
                if (_connectionDictionary.TryRemove(clientAddress, out var connection))
                {
                    connection.Disconnect(true);
                    connection.Dispose();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
            }

            // The row is marked Failed with progress 100, unless it is already Canceled.
            UpdateDeviceStatus(clientAddress, ActionStatus.Failed, 100);
        }

        /// <summary>
        ///    Checks if a task is running and if there are any more tasks in the connection queue.
        /// </summary>
        /// <returns>
        ///    Returns true if a task is running or if there are more tasks in the connection queue, false otherwise.
        /// </returns>
        public bool IsTaskRunning()
        {
            // Any status outside the idle and finished set counts as running, such as Queued,
            // Requested or Receiving. Connections still waiting in the queue also count.
            var isRunning = DeviceList.Where(
                deviceVm => deviceVm.StatusValue != ActionStatus.None && deviceVm.StatusValue != ActionStatus.Done &&
                            deviceVm.StatusValue != ActionStatus.Failed &&
                            deviceVm.StatusValue != ActionStatus.NotSupported &&
                            deviceVm.StatusValue != ActionStatus.Offline &&
                            deviceVm.StatusValue != ActionStatus.NoVersionSelected &&
                            deviceVm.StatusValue != ActionStatus.Canceled).Any();

            return isRunning || _connectionQueue.Count > 0;
        }

        #endregion

        #region Background functions

        #region TCP server

        /// <summary>
        ///    Creates a TCP server for logging.
        /// </summary>
        /// <param name="localEp">The local endpoint to bind the server to.</param>
        /// <param name="device">The device for which the log request is made.</param>
        /// <param name="logPath">The path to the log file.</param>
        /// <param name="ct">The cancellation token.</param>
        private void CreateTcpServer(IPEndPoint localEp, PbSystemEntity device, string logPath, CancellationToken ct)
        {
            // The calling task blocks on this handle until LogReceiveCompleteEvent sets it.
            var waitHandle = new AutoResetEvent(false);

            var connection = new TcpLogReceiverConnection(logPath, localEp, device.Address);

            // Cancelling the run's token cancels, disconnects and disposes this connection through
            // the registered callback, whether or not it has left the queue yet.
            ct.Register(
                () =>
                {
                    connection.Source.Cancel();
                    connection.Disconnect(true);
                    connection.Dispose();
                });

            // When the listener is up, the request is sent with the listener's local address and
            // port so the device can connect back. The status then moves to Requested at 5.
            connection.TcpServerObservable
                .Subscribe(
                    server =>
                    {
                        // The run's application is taken from the prefix of its own log folder.
                        var folderName = Path.GetFileName(logPath) ?? string.Empty;
                        var app = folderName.StartsWith("WD_Logfiles")
                            ? PbApplications.WidgetDesigner
                            : folderName.StartsWith("PbMenu_Logfiles")
                                ? PbApplications.PbMenu
                                : PbApplications.PandorasBox;
                        switch (app)
                        {
                            case PbApplications.PandorasBox:
                                RequestPbLog(
                                    device.Address, server.LocalEndPoint.Address, server.LocalEndPoint.Port, 1);
                                break;
                            case PbApplications.WidgetDesigner:
                                RequestWdLog(
                                    device.Address, server.LocalEndPoint.Address, server.LocalEndPoint.Port, 1);
                                break;
                            case PbApplications.PbMenu:
                                RequestPbMenuLog(
                                    device.Address, server.LocalEndPoint.Address, server.LocalEndPoint.Port, 1);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        UpdateDeviceStatus(device.Address, ActionStatus.Requested, 5);
                    })
                .DisposeWith(_disposable);

            connection.LogReceiveCompleteEvent += (s, a) => { waitHandle.Set(); };

            // Progress and status reports from the connection go straight to the row for its
            // client address.
            connection.LogReceiveStatEvent += UpdateDeviceStatus;

            _connectionQueue.Add(connection, ct);

            UpdateDeviceStatus(device.Address, ActionStatus.Queued, 5);

            waitHandle.WaitOne();

            // After completion, the entry is removed so its slot in the 10-connection limit is
            // freed. If a cancel or close already removed it, nothing happens here.
            if (_connectionDictionary.TryRemove(device.Address, out var removedConnection))
            {
                removedConnection.Disconnect(true);
                removedConnection.Dispose();
            }
        }

        /// <summary>
        ///    Represents the connection queue.
        /// </summary>
        /// <param name="ct">A token that can be used to cancel the connection queue.</param>
        private void ConnectionQueue(CancellationToken ct)
        {
            while (!ct.IsCancellationRequested)
            {
                try
                {
                    // At most 10 connections are registered at a time. While the dictionary is
                    // full, the loop checks again without taking from the queue. Slots free up
                    // when a connection's entry is removed on completion, cancel or close.
                    if (_connectionDictionary.Keys.Count >= 10)
                    {
                        continue;
                    }

                    // Blocking Collection.Take will wait until a new item is added to the queue.
                    var connection = _connectionQueue.Take(ct);
                    // Only a connection whose address is newly added to the dictionary is
                    // connected.
                    if (_connectionDictionary.TryAdd(connection.ClientAddress, connection))
                    {
                        connection.Connect();
                    }
                    else if (!connection.Source.IsCancellationRequested)
                    {
                        // The address is still registered by an earlier connection, so this one
                        // goes back into the queue to wait its turn.
                        _connectionQueue.Add(connection, ct);
                    }
                }
                catch (Exception e)
                {
                    // Errors are logged and the loop continues. After cancellation, Take throws
                    // and the token check then ends the loop.
                    Log.Error(e.Message);
                }
            }
        }


        #endregion

        #region Pb packet related functions

        /// <summary>
        ///    Sends a PB Log Request message.
        /// </summary>
        /// <param name="senderAddress">The IP address of the sender.</param>
        /// <param name="receiverAddress">The IP address of the receiver.</param>
        /// <param name="localPort">The local port number.</param>
        /// <param name="repeatCount">The number of times to repeat the message. Default value is 1.</param>
        private void RequestPbLog(IPAddress senderAddress, IPAddress receiverAddress, int localPort, int repeatCount = 1)
        {
            Log.Debug("Send PB Log Request message");
            var msg = _messageUtil.GetPbLogRequestMessage(
                senderAddress, receiverAddress, localPort, repeatCount);
            _pbRemoteUtil.SendMessage(msg);
        }

        /// <summary>
        ///    Sends a WD Log Request message to request the Widget Designer logs.
        /// </summary>
        /// <param name="senderAddress">The IP address of the sender.</param>
        /// <param name="receiverAddress">The IP address of the receiver.</param>
        /// <param name="localPort">The local port to be used.</param>
        /// <param name="repeatCount">The number of times to repeat the message sending. Default value is 1.</param>
        private void RequestWdLog(IPAddress senderAddress, IPAddress receiverAddress, int localPort, int repeatCount = 1)
        {
            Log.Debug("Send WD Log Request message");
            var msg = _messageUtil.GetWdLogRequestMessage(
                senderAddress, receiverAddress, localPort, repeatCount);
            _pbRemoteUtil.SendMessage(msg);
        }

        /// <summary>
        /// Sends the PbMenu log request to the device, naming the listener address and port to
        /// connect back to.
        /// </summary>
        private void RequestPbMenuLog(IPAddress senderAddress, IPAddress receiverAddress, int localPort, int repeatCount = 1)
        {
            Log.Debug("Send WD Log Request message");
            var msg = _messageUtil.GetPbMenuLogRequestMessage(
                senderAddress, receiverAddress, localPort, repeatCount);
            _pbRemoteUtil.SendMessage(msg);
        }

        #endregion

        #endregion

        #region Unwinding

        /// <summary>
        ///    Activates the owner window of the closing dialog.
        /// </summary>
        /// <param name="dialog"></param>
        public void OnClosing(GatherLogDialog dialog)
        {
            (dialog.Owner)?.Activate();
        }

        /// <summary>
        ///    Disposes the resources used by the object.
        /// </summary>
        public void Dispose()
        {
            // The queue loop's token is cancelled before the collection is disposed, so a blocked
            // Take is released by cancellation and the loop ends on its token check.
            _source.Cancel();
            _disposable.Dispose();
            _connectionQueue.Dispose();
        }

        #endregion
    }
}
