/*
 * Drives a remote-install dialog. It mirrors devices from a shared device cache into a sorted,
 * bindable list of PbSystemEntity rows, and lets the user choose an application, an installer file
 * and target rows. After the EULA dialog is accepted, a SendInstallerTcpConnection is opened to
 * serve the file. When that connection reports its server, a RemoteInstallAction is queued, and
 * the background SendQueue loop sends install requests one device at a time. Feedback messages and
 * the public callbacks then move each row through its statuses via UpdateDeviceStatus, while
 * CancelAll and the per-row cancel callback stop work through the shared token source and
 * close-connection messages.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.Log;
using Sellaza.Net.ClientWrapper;
using Sellaza.Net.Protocol.PbRemoting;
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
    /// Every subscription it makes goes into _disposable, so Dispose ends them together with the
    /// send loop.
    /// </summary>
    public class RemoteInstallViewModel : ReactiveObject, IDisposable
    {
        /// <summary>
        /// Receives the constructor's subscriptions and the three added by each CreateTcpServer
        /// call; those stay alive until Dispose.
        /// </summary>
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private readonly PbRemoteUtil _pbRemoteUtil;
        private readonly PbRemoteMessageUtil _pbRemoteMessageUtil = new PbRemoteMessageUtil();

        /// <summary>
        /// Pending install jobs, each under a fresh Guid. SendQueue takes whichever entry First
        /// yields, sends to that job's devices front to back, and removes the job once its list is
        /// empty. CancelAll clears it so nothing further is requested.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, RemoteInstallAction> _remoteActionBag =
            new ConcurrentDictionary<Guid, RemoteInstallAction>();
        /// <summary>
        /// Invoked at each use rather than cached, so messages and the listening endpoint use the
        /// adapter preferred at that moment; callers allow a null result or a null IpAddress.
        /// </summary>
        private readonly Func<NetworkInfo> _getPreferredAdapter;

        /// <summary>
        /// Backs CanExecute; recomputed whenever InstallerPath, IsWrongVersion or SelectedSystems
        /// change.
        /// </summary>
        private readonly ObservableAsPropertyHelper<bool> _canExecute;

        /// <summary>
        /// Open installer connections. CancelAll drains it with TryTake, RemoveConnection rebuilds
        /// it without one item, and the NoClientEvent handler stops the send loop once it becomes
        /// empty.
        /// </summary>
        private readonly BlockingCollection<SendInstallerTcpConnection> _connectionBag
            = new BlockingCollection<SendInstallerTcpConnection>();

        /// <summary>
        /// Keyed by device address, so an Add or Update for the same IP replaces one row instead of
        /// adding a second.
        /// </summary>
        private readonly SourceCache<PbSystemEntity, IPAddress> _deviceEntityCache =
            new SourceCache<PbSystemEntity, IPAddress>(x => x.Address);
        /// <summary>
        /// Handed to every connection created afterwards. CancelAll cancels it and then swaps in a
        /// new source, so only connections made before that call are cancelled.
        /// </summary>
        private CancellationTokenSource _source = new CancellationTokenSource();
        /// <summary>
        /// Token for the SendQueue loop; the NoClientEvent handler cancels it when the last
        /// connection goes away.
        /// </summary>
        private CancellationTokenSource _sendQueueTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Null means no send loop is running; CreateTcpServer starts one lazily when it finds it
        /// null.
        /// </summary>
        private Task _sendQueueTask;
        private string _selectedPbApplication;
        private string _installerPath;
        private bool _isWrongVersion;
        private PbMode _pbMode = PbMode.Slave;
        private bool _showPbSettings;
        private bool _isFullscreenCbxEnabled;
        private bool _isFullscreen;
        private bool _isDomainInputEnabled;
        private int _domain;
        private bool _isVncPasswordVisible;
        private bool _isVncPasswordEnable;
        private string _vncPassword;
        private bool _isSetVersionEnable;
        private bool _isSetVersion = true;
        private bool _isDeleteInstaller = true;
        /// <summary>
        /// Three states: true when all rows are selected, false when none are, null for a partial
        /// selection.
        /// </summary>
        private bool? _isSelectAll;
        private List<PbSystemEntity> _selectedSystems;

        public RemoteInstallViewModel(PbRemoteUtil pbRemoteUtil, Func<Guid> getActivePageId, IObservableCache<DeviceBase, Guid> deviceCache,
            Func<NetworkInfo> getPreferredAdapter)
        {
            _pbRemoteUtil = pbRemoteUtil;
            _getPreferredAdapter = getPreferredAdapter;

            // Only non-TCP devices that list the active page are mirrored; the predicate calls
            // getActivePageId each time it checks an item.
            deviceCache.Connect(d => !d.IsTcpDevice && d.PageNames != null && d.PageNames.ContainsKey(getActivePageId()))
                .ObserveOnDispatcher()
                .Subscribe(changes =>
                {
                    // Edit applies the whole change set as one batch, so the sorted list below
                    // updates once per batch.
                    _deviceEntityCache.Edit(updater =>
                    {
                        foreach (var c in changes)
                        {
                            switch (c.Reason)
                            {
                                case ChangeReason.Add:
                                    {
                                        // Each row gets both callbacks, so ticking a row or
                                        // cancelling it reports back to this view model.
                                        updater.AddOrUpdate(new PbSystemEntity(c.Current, UpdateSelectionCallback,
                                                DeviceCancelRequestCallback));
                                        break;
                                    }
                                case ChangeReason.Remove:
                                    {
                                        // Rows are keyed by address, so the lookup uses the
                                        // device's IpAddress.
                                        var lookup = updater.Lookup(c.Current.IpAddress);
                                        if (lookup.HasValue)
                                        {
                                            // A removed device stays listed as a disabled,
                                            // unselected row. An install still in progress is
                                            // cancelled first, and Offline is then assigned
                                            // directly, replacing the Canceled status that the
                                            // callback set.
                                            lookup.Value.IsEnabled = false;
                                            lookup.Value.IsSelected = false;

                                            if (lookup.Value.StatusValue == ActionStatus.Requested ||
                                                lookup.Value.StatusValue == ActionStatus.Sending ||
                                                lookup.Value.StatusValue == ActionStatus.VerifyingInstaller ||
                                                lookup.Value.StatusValue == ActionStatus.Installing)
                                            {
                                                DeviceCancelRequestCallback(lookup.Value.Address);
                                            }

                                            lookup.Value.StatusValue = ActionStatus.Offline;
                                        }
                                        break;
                                    }
                                // Update and Refresh copy name and version fields onto an existing
                                // row; an address not yet in the cache, for instance one that
                                // newly passed the filter, is added instead.
                                case ChangeReason.Update:
                                case ChangeReason.Refresh:
                                    {
                                        var lookup = updater.Lookup(c.Current.IpAddress);
                                        if (lookup.HasValue)
                                        {
                                            lookup.Value.Address = c.Current.IpAddress;
                                            lookup.Value.MachineName = c.Current.Alias;
                                            lookup.Value.PbVersion = c.Current.PbVersion;
                                            lookup.Value.WdVersion = c.Current.WdVersion;
                                        }
                                        else
                                        {
                                            updater.AddOrUpdate(new PbSystemEntity(c.Current, UpdateSelectionCallback,
                                                    DeviceCancelRequestCallback));
                                        }
                                        break;
                                    }
                            }
                        }
                    });
                }).DisposeWith(_disposable);

            // Sorts rows by the text of their address and binds them into a read-only collection
            // that the view and every loop in this class use.
            _deviceEntityCache.Connect()
                .ObserveOnDispatcher()
                .Sort(PbSystemEntityComparer.Ascending(t => t.Address.ToString()))
                .Bind(out var deviceList)
                .Subscribe()
                .DisposeWith(_disposable);

            DeviceList = deviceList;

            // Initial tri-state value; if DeviceList is still empty here, All yields true.
            IsSelectAll = DeviceList.All(d => d.IsSelected);

            // Switching the application clears the chosen installer and resets finished rows to
            // None, so earlier results do not carry over. Set-version is forced off and disabled
            // for PbMenu.
            this.WhenAnyValue(p => p.SelectedPbApplication)
                .Do(app =>
                {
                    // Clearing the path makes CanExecute false until a new installer is browsed.
                    InstallerPath = string.Empty;

                    // SelectedPbApplication holds the enum's description text, so it is mapped
                    // back to the enum value here.
                    var pbApp = app.GetEnumValueFromDescription<PbApplications>();
                    // Both properties are assigned together: for PbMenu set-version is turned off
                    // and cannot be enabled, while every other application turns it back on.
                    IsSetVersion = IsSetVersionEnable = pbApp != PbApplications.PbMenu;
                    IsVncPasswordVisible = pbApp == PbApplications.PbMenu;

                    foreach (var d in DeviceList)
                    {
                        if (d.StatusValue == ActionStatus.Done ||
                            d.StatusValue == ActionStatus.Failed ||
                            d.StatusValue == ActionStatus.FailedToSetVersion ||
                            d.StatusValue == ActionStatus.Canceled)
                        {
                            d.Progress = 0;
                            d.StatusValue = ActionStatus.None;
                        }
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);

            // Maps the selection count to the tri-state box. For example, with 3 rows, 0 selected
            // gives false, 3 gives true and 1 gives null.
            this.WhenAnyValue(p => p.SelectedSystems)
                .Where(lst => lst != null)
                .Do(lst =>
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

            // A null value is filtered out, so a partial state coming from SelectedSystems does
            // not rewrite row selections. True selects only enabled rows, and false clears all of
            // them.
            this.WhenAnyValue(p => p.IsSelectAll)
                .Where(v => v != null)
                .Do(v =>
                {
                    foreach (var i in DeviceList)
                    {
                        i.IsSelected = v != null && (bool)v && i.IsEnabled;
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);

            // All PbMode values, exposed for binding.
            PbModes = Enum.GetValues(typeof(PbMode));

            // Descriptions of every PbApplications value; the first one becomes the initial
            // selection, which runs the reset pipeline above.
            PbSoftWares = from PbApplications v in Enum.GetValues(typeof(PbApplications))
                          select v.GetDescriptionFromEnumValue();
            SelectedPbApplication = PbSoftWares.First();

            // The extra settings panel is shown only when the chosen application's description
            // contains "Box".
            this.WhenAnyValue(p => p.SelectedPbApplication)
                .Subscribe(s => ShowPbSettings = s.Contains("Box"))
                .DisposeWith(_disposable);

            BrowseInstallerCommand = ReactiveCommand.Create<Window>(BrowseInstaller);
            // The install command is available only with a non-empty installer path, a version
            // that passed the check in BrowseInstaller, and at least one selected row.
            _canExecute = this.WhenAnyValue(x => x.InstallerPath, p => p.IsWrongVersion, p => p.SelectedSystems, (path, version, lst)
                => !version && !string.IsNullOrEmpty(path) && lst != null && lst.Count > 0)
                .ObserveOnDispatcher()
                .ToProperty(this, p => p.CanExecute);

            // The install starts only when the EULA dialog returns true; a false or null result
            // does nothing.
            OkCommand = ReactiveCommand.Create(() =>
            {
                var eulaWindow = new EulaWindow();
                var dialogResult = eulaWindow.ShowDialog();
                if (dialogResult != null && (bool)dialogResult)
                {
                    // CreateConnection runs on a new task, so the dialog thread is not blocked
                    // while the server is set up.
                    InstallPb(CreateConnection);
                }
            });
            CancelAllCommand = ReactiveCommand.Create(CancelAll);
        }

        /// <summary>
        /// Re-syncs row selection with an external list of IPs, comparing addresses by their text.
        /// A row stays selectable only when it is idle or finished. For example, a listed row that
        /// is Installing ends up disabled and unselected, and a listed Done row ends up enabled and
        /// selected. A null list leaves everything unchanged.
        /// </summary>
        public void UpdateSelectedEntry(List<IPAddress> deviceIpList)
        {
            if (deviceIpList == null)
            {
                return;
            }

            foreach (var deviceVm in DeviceList)
            {
                var isListed = deviceIpList.FirstOrDefault(address => address
                    .ToString().Equals(deviceVm.Address.ToString())) != null;
                var notRunning = deviceVm.StatusValue == ActionStatus.None ||
                                 deviceVm.StatusValue == ActionStatus.Done ||
                                 deviceVm.StatusValue == ActionStatus.Failed ||
                                 deviceVm.StatusValue == ActionStatus.FailedToSetVersion ||
                                 deviceVm.StatusValue == ActionStatus.Canceled;
                deviceVm.IsEnabled = notRunning && deviceVm.StatusValue != ActionStatus.NotSupported &&
                                     deviceVm.StatusValue != ActionStatus.Offline;
                deviceVm.IsSelected = notRunning && isListed;
            }

            // A new list is assigned so the WhenAnyValue pipelines for IsSelectAll and CanExecute
            // fire.
            SelectedSystems = DeviceList.Where(d => d.IsSelected).ToList();
        }

        #region ICommand
        public ReactiveCommand<Unit, Unit> OkCommand { get; }
        public ReactiveCommand<Window, Unit> BrowseInstallerCommand { get; }
        public ReactiveCommand<Unit, Unit> CancelAllCommand { get; }
        #endregion

        #region CanExecute

        public bool CanExecute => _canExecute.Value;
        #endregion

        #region Device Status

        /// <summary>
        /// Restores the two install options to their defaults for the next time the dialog opens,
        /// and brings the owner window forward.
        /// </summary>
        public void OnClosing(InstallDialog dialog)
        {
            IsDeleteInstaller = true;
            IsSetVersion = true;
            dialog.Owner?.Activate();
        }

        /// <summary>
        /// Cancels the shared token first so running connections see it, then replaces it so later
        /// installs do not start out cancelled. Next it empties the job queue so SendQueue requests
        /// nothing more, and disposes every open connection. Rows in Requested, Sending or
        /// VerifyingInstaller are sent a close message and marked Canceled; rows already Installing
        /// are left as they are.
        /// </summary>
        public void CancelAll()
        {
            Log.Debug("Cancel All Requested");
            _source.Cancel();
            _source = new CancellationTokenSource();
            _remoteActionBag.Clear();

            while (_connectionBag.TryTake(out var connection))
            {
                connection.Disconnect();
                connection.Dispose();
            }

            foreach (var deviceVm in DeviceList.Where(d =>
                d.StatusValue == ActionStatus.Requested || d.StatusValue == ActionStatus.Sending ||
                d.StatusValue == ActionStatus.VerifyingInstaller))
            {
                var adapter = _getPreferredAdapter();
                // The adapter may be null, in which case a null sender address is passed on.
                var message = _pbRemoteMessageUtil.GetCloseConnectionMessage(deviceVm.Address, adapter?.IpAddress, 1);
                _pbRemoteUtil.SendMessage(message);
                // Once a row is Canceled, UpdateDeviceStatus ignores it until its status is reset
                // directly elsewhere.
                UpdateDeviceStatus(deviceVm.Address, ActionStatus.Canceled, 0);
            }
        }
        #endregion

        #region Callback Actions

        /// <summary>
        /// Called by a row or on device removal. It cancels the client on the first connection that
        /// holds it and tells the device to close its connection. The row is marked Canceled even
        /// if either of those steps threw, since the exception is only logged.
        /// </summary>
        private void DeviceCancelRequestCallback(IPAddress clientAddress)
        {
            try
            {
                var connectionList = _connectionBag
                    .Where(conn => conn.HasClient(clientAddress)).ToList();
                if (connectionList.Count > 0)
                {
                    connectionList.First().CancelClient(clientAddress);
                }
                var adapter = _getPreferredAdapter();
                var message = _pbRemoteMessageUtil.GetCloseConnectionMessage(clientAddress, adapter?.IpAddress, 1);
                _pbRemoteUtil.SendMessage(message);
            }
            catch (Exception exception)
            {
                Log.Error(exception.Message);
            }
            UpdateDeviceStatus(clientAddress, ActionStatus.Canceled, 0);
        }

        /// <summary>
        /// Only cancels the client on its connection; it sends no message and leaves the row status
        /// alone.
        /// </summary>
        private void DeviceConnectionClose(IPAddress clientAddress)
        {
            try
            {
                var connectionList = _connectionBag
                    .Where(conn => conn.HasClient(clientAddress)).ToList();
                if (connectionList.Count > 0)
                {
                    connectionList.First().CancelClient(clientAddress);
                }
            }
            catch (Exception exception)
            {
                Log.Error(exception.Message);
            }
        }

        #region Public Method

        /// <summary>
        /// Marks the row Failed at 100 percent; a row already Canceled keeps that status.
        /// </summary>
        public void OnDeviceConnectionClosed(IPAddress clientAddress)
        {
            DeviceConnectionClose(clientAddress);
            UpdateDeviceStatus(clientAddress, ActionStatus.Failed, 100);
        }

        /// <summary>
        /// Same mapping as the completion feedback: 0 gives Done, -99 gives FailedToSetVersion, and
        /// any other value gives Failed. The status is updated before the connection side is
        /// closed.
        /// </summary>
        public void OnInstallationComplete(IPAddress clientAddress, int returnValue)
        {
            var status = returnValue == 0 ? ActionStatus.Done :
                returnValue == -99 ? ActionStatus.FailedToSetVersion : ActionStatus.Failed;
            UpdateDeviceStatus(clientAddress, status, 100);
            DeviceConnectionClose(clientAddress);
        }
        #endregion

        /// <summary>
        /// Runs when a row's selection changes. Selected rows are reset to None, which also clears
        /// a sticky Canceled, and the selection list is republished.
        /// </summary>
        private void UpdateSelectionCallback()
        {
            foreach (var d in DeviceList)
            {
                if (d.IsSelected)
                {
                    d.StatusValue = ActionStatus.None;
                }
            }
            SelectedSystems = DeviceList.Where(d => d.IsSelected).ToList();
        }

        /// <summary>
        /// Rows are matched by address text, and an unknown address is ignored. Canceled is sticky
        /// here, so late feedback from a transfer that is still running cannot overwrite it.
        /// </summary>
        private void UpdateDeviceStatus(IPAddress clientAddress, ActionStatus status, double progress)
        {
            var deviceVm = DeviceList.FirstOrDefault(d => d.Address.ToString()
                .Equals(clientAddress.ToString()));
            if (deviceVm == null)
            {
                return;
            }
            if (deviceVm.StatusValue == ActionStatus.Canceled)
            {
                return;
            }

            deviceVm.StatusValue = status;
            deviceVm.Progress = progress;
            // Only idle or finished statuses keep a row enabled. Any other status, such as Queued
            // or Sending, disables the row and deselects it.
            deviceVm.IsEnabled = status == ActionStatus.None ||
                               status == ActionStatus.Done || status == ActionStatus.Failed ||
                               status == ActionStatus.FailedToSetVersion || status == ActionStatus.Canceled;
            if (!deviceVm.IsEnabled)
            {
                deviceVm.IsSelected = false;
            }

            // Disabling the timer before setting the interval restarts the countdown on each
            // update. Requested arms it for 2 seconds, VerifyingInstaller for 2 minutes and
            // Installing for 5 minutes; every other status stops it.
            switch (deviceVm.StatusValue)
            {
                case ActionStatus.Requested:
                    deviceVm.Timer.Enabled = false;
                    deviceVm.Timer.Interval = 2000; //2 Seconds
                    deviceVm.Timer.Enabled = true;
                    break;
                case ActionStatus.Installing:
                    deviceVm.Timer.Enabled = false;
                    deviceVm.Timer.Interval = 300000; // 5 Minutes
                    deviceVm.Timer.Enabled = true;
                    break;
                case ActionStatus.VerifyingInstaller:
                    deviceVm.Timer.Enabled = false;
                    deviceVm.Timer.Interval = 120000; // 2 Minutes
                    deviceVm.Timer.Enabled = true;
                    break;
                default:
                    deviceVm.Timer.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Does nothing without an installer path; otherwise the action runs on a started Task.
        /// </summary>
        private void InstallPb(Action action)
        {
            if (string.IsNullOrEmpty(InstallerPath)) return;
            var installTask = new Task(action);

            installTask.Start();
        }

        private void CreateConnection()
        {
            var adapter = _getPreferredAdapter();
            // Without a usable adapter address nothing is created and the rows stay unchanged.
            if (adapter?.IpAddress == null) return;
            // Port 0 leaves the port open; the port actually used is later read from the server's
            // LocalEndPoint.
            var localEp = new IPEndPoint(adapter.IpAddress, 0);
            // This query is deferred, so the selection is captured when ToList runs inside the
            // task, not at this line.
            var selectedSystems = DeviceList.Where(d => d.IsSelected);
            // The application is read now, while IsDeleteInstaller, IsSetVersion and the password
            // are read later, when the task runs.
            var app = SelectedPbApplication.GetEnumValueFromDescription<PbApplications>();
            var createServerTask = new Task(() =>
            {
                // A password is sent only when the field is shown (PbMenu) and enabled; otherwise
                // an empty string is sent.
                var vncPassword = IsVncPasswordVisible && IsVncPasswordEnable ? VncPassword : string.Empty;
                CreateTcpServer(localEp, selectedSystems.ToList(),
                    app, IsDeleteInstaller, IsSetVersion, vncPassword);
            });
            createServerTask.Start();
        }
        #endregion Callback Actions

        #region TCP Connection
        /// <summary>
        /// SendQueue passes the device address as senderAddress and the server's address and port
        /// as receiver and localPort. repeatCount keeps its default of 1.
        /// </summary>
        private void RequestPbAppInstall(IPAddress senderAddress, IPAddress receiverAddress, int localPort,
            PbApplications pbApp, string fileName, long fileSize, bool deleteInstaller, bool setVersion,
            int repeatCount = 1, int domain = 0, bool isFullscreen = false, string vncPassword = null)
        {
            var message = _pbRemoteMessageUtil.GetPbAppInstallRequestMessage(senderAddress, receiverAddress, fileName,
                fileSize, localPort, deleteInstaller, setVersion, pbApp, repeatCount, domain, isFullscreen, vncPassword);
            _pbRemoteUtil.SendMessage(message);
        }

        /// <summary>
        /// Polls every 10 ms until cancelled. A new request goes out only while fewer than two rows
        /// are Requested or Sending. For example, with 5 devices queued and 2 rows Sending, the
        /// loop waits until one of them moves on to VerifyingInstaller. Each pass takes one device
        /// from a job, sends its request and marks it Requested at 5 percent. Exceptions are logged
        /// and the loop continues.
        /// </summary>
        private void SendQueue(CancellationToken ct)
        {
            while (!ct.IsCancellationRequested)
            {
                Thread.Sleep(10);

                try
                {
                    if (_remoteActionBag.IsEmpty) continue;
                    var runningRequestCount = DeviceList.Count(d =>
                        d.StatusValue == ActionStatus.Requested || d.StatusValue == ActionStatus.Sending);
                    if (runningRequestCount >= 2) continue;

                    var nextRun =
                        _remoteActionBag.First();
                    var device = nextRun.Value.Devices[0];
                    nextRun.Value.Devices.RemoveAt(0);
                    // Once a job's last device has been taken, the job is dropped so First moves
                    // on to another entry.
                    if (!nextRun.Value.Devices.Any())
                    {
                        _remoteActionBag.TryRemove(nextRun.Key, out _);
                    }

                    RequestPbAppInstall(device.Address, nextRun.Value.Server.LocalEndPoint.Address,
                        nextRun.Value.Server.LocalEndPoint.Port,
                        nextRun.Value.PbApp, nextRun.Value.FileName,
                        nextRun.Value.FileSize,
                        nextRun.Value.DeleteInstaller,
                        nextRun.Value.SetVersion,
                        domain: nextRun.Value.Domain,
                        isFullscreen: nextRun.Value.IsFullscreen,
                        vncPassword: nextRun.Value.VncPassword);
                    UpdateDeviceStatus(device.Address, ActionStatus.Requested, 5);
                }
                catch (Exception exception)
                {
                    Log.Error(exception.Message);
                }
            }
        }

        /// <summary>
        /// BlockingCollection cannot remove one item, so this drains the collection and re-adds
        /// every other item. It returns whether the target was present, which lets the
        /// NoClientEvent handler act only once per connection.
        /// </summary>
        private bool RemoveConnection(SendInstallerTcpConnection target)
        {
            lock (_connectionBag)
            {
                var found = false;
                var kept = new List<SendInstallerTcpConnection>();
                while (_connectionBag.TryTake(out var item))
                {
                    if (ReferenceEquals(item, target)) found = true;
                    else kept.Add(item);
                }
                foreach (var item in kept)
                {
                    _connectionBag.Add(item);
                }
                return found;
            }
        }

        /// <summary>
        /// Reads the installer's name and size, starts the send loop if none is running, and wires
        /// a new connection before connecting it. One connection serves every device passed in.
        /// </summary>
        private void CreateTcpServer(IPEndPoint localEp, List<PbSystemEntity> devices, PbApplications pbApp,
            bool deleteInstaller, bool setVersion, string vncPassword)
        {
            if (string.IsNullOrEmpty(InstallerPath)) return;
            var fileName = Path.GetFileName(InstallerPath);
            // This size is sent in each request and compared with sizes reported back, and it is
            // the divisor for the transfer progress.
            var fileSize = new FileInfo(InstallerPath).Length;

            if (_sendQueueTask == null)
            {
                _sendQueueTokenSource = new CancellationTokenSource();
                _sendQueueTask = new Task(() => SendQueue(_sendQueueTokenSource.Token));
                _sendQueueTask.Start();
            }

            // Shares _source, so a later CancelAll reaches this connection.
            var connection = new SendInstallerTcpConnection(localEp, InstallerPath, fileSize, _source);
            // When a connection reports no clients, it is removed and disposed. If it was the last
            // one, the send loop is stopped and its fields are reset, so the next CreateTcpServer
            // call starts a fresh loop.
            connection.NoClientEvent += (c, _) =>
            {
                if (!(c is SendInstallerTcpConnection sic)) return;
                if (!RemoveConnection(sic)) return;
                if (_connectionBag.Count == 0)
                {
                    _sendQueueTokenSource.Cancel();
                    _sendQueueTokenSource = null;
                    _sendQueueTask = null;
                }
                sic.Disconnect();
                sic.Dispose();
            };

            // Added before Connect so cancel paths and the NoClientEvent handler can find it.
            _connectionBag.Add(connection);

            connection.TcpServerObservable
                .Subscribe(server =>
                {
                    Log.Info("Request PbApp Install");
                    // The device list is copied because SendQueue removes entries from the job's
                    // list while the loop below still walks devices. Domain and IsFullscreen are
                    // read at this moment.
                    var installAction = new RemoteInstallAction(server, devices.ToList(), pbApp, fileName, fileSize,
                        deleteInstaller, setVersion, Domain, IsFullscreen, vncPassword);
                    _remoteActionBag.TryAdd(Guid.NewGuid(), installAction);
                    foreach (var deviceVm in devices)
                    {
                        UpdateDeviceStatus(deviceVm.Address, ActionStatus.Queued, 5);
                    }
                }).DisposeWith(_disposable);

            // Feedback from devices; in every case handled, Arguments[0] carries the device IP.
            connection.PbRemoteMessageObservable
                .Where(data => data != null)
                .Subscribe(data =>
                {
                    switch (data.Command)
                    {
                        // Arguments[2] is the size the device received. An unparsable or different
                        // size is skipped without a status change; a match moves the row to
                        // Installing at 85 percent.
                        case "PBInstallerReceivedFeedback":
                            {
                                if (data.Arguments.Length < 3)
                                {
                                    Log.Error(data.Command + " : Wrong number of Arguments");
                                    break;
                                }
                                Log.Info("Complete file (installer) transfer");
                                if (!long.TryParse(data.Arguments[2], out var receivedFileSize))
                                {
                                    break;
                                }
                                if (fileSize != receivedFileSize)
                                {
                                    break;
                                }
                                if (!IPAddress.TryParse(data.Arguments[0], out var ip))
                                {
                                    Log.Error(data.Command + " : Arguments type error (deviceIpAddress)");
                                    break;
                                }
                                UpdateDeviceStatus(ip, ActionStatus.Installing, 85);

                                break;
                            }
                        case "PBInstallerFeedback":
                            {
                                if (data.Arguments.Length < 3)
                                {
                                    Log.Error(data.Command + ": Argument missing");
                                    break;
                                }
                                if (!IPAddress.TryParse(data.Arguments[0], out var ip))
                                {
                                    Log.Error(data.Command + " : Arguments type error (deviceIpAddress)");
                                    break;
                                }
                                if (!double.TryParse(data.Arguments[2], out var sentFileSize))
                                {
                                    Log.Error("Argument invalid: sentBytes");
                                    break;
                                }
                                //+5% sending request. +60% sending file.
                                var progress = (double)5 + sentFileSize /
                                    fileSize * 60;
                                UpdateDeviceStatus(ip, ActionStatus.Sending, progress);

                                break;
                            }
                        // Moves the row to VerifyingInstaller at 65 percent; the remaining
                        // arguments are not read.
                        case "PBVerifyInstallerFeedback":
                            {
                                if (!IPAddress.TryParse(data.Arguments[0], out var ip))
                                {
                                    Log.Error(data.Command + " : Arguments type error (deviceIpAddress)");
                                    break;
                                }
                                UpdateDeviceStatus(ip, ActionStatus.VerifyingInstaller, 65);
                                break;
                            }
                        // Needs at least 4 arguments, with Arguments[1] as the return value. After
                        // the status is set, the client is closed on this connection.
                        case "PbInstallationCompleteFeedback":
                            {
                                if (data.Arguments.Length < 4)
                                {
                                    Log.Error(data.Command + " : Wrong number of Arguments");
                                    break;
                                }

                                if (!IPAddress.TryParse(data.Arguments[0], out var ip))
                                {
                                    Log.Error(data.Command + " : Arguments type error (remoteIp)");
                                    break;
                                }

                                if (!int.TryParse(data.Arguments[1], out var returnValue))
                                {
                                    Log.Error(data.Command + " : Arguments type error (returnValue)");
                                    break;
                                }

                                var status = returnValue == 0 ? ActionStatus.Done :
                                    returnValue == -99 ? ActionStatus.FailedToSetVersion : ActionStatus.Failed;
                                UpdateDeviceStatus(ip, status, 100);
                                connection.CloseClient(ip);
                                break;
                            }
                    }
                })
                .DisposeWith(_disposable);
            // Connect comes last, so the handlers above are attached before the connection starts.
            connection.Connect();
        }

        /// <summary>
        /// True while any row is in a status outside the idle and final ones, such as Queued,
        /// Requested, Sending, VerifyingInstaller or Installing.
        /// </summary>
        public bool IsTaskRunning()
        {
            return DeviceList.Where(deviceVm => deviceVm.StatusValue != ActionStatus.None &&
                                                deviceVm.StatusValue != ActionStatus.Done &&
                                                deviceVm.StatusValue != ActionStatus.Failed &&
                                                deviceVm.StatusValue != ActionStatus.FailedToSetVersion &&
                                                deviceVm.StatusValue != ActionStatus.NotSupported &&
                                                deviceVm.StatusValue != ActionStatus.Offline &&
                                                deviceVm.StatusValue != ActionStatus.Canceled).Any();
        }

        /// <summary>
        /// Opens a single-file .exe picker with a name pattern for the chosen application, owned by
        /// parent when one is given. Cancelling leaves InstallerPath unchanged; otherwise the path
        /// is stored and IsWrongVersion is set from the file name.
        /// </summary>
        private void BrowseInstaller(Window parent)
        {
            var dialog = new CommonOpenFileDialog
            {
                IsFolderPicker = false,
                Multiselect = false,
            };
            switch (SelectedPbApplication.GetEnumValueFromDescription<PbApplications>())
            {
                case PbApplications.PandorasBox:
                    dialog.DefaultFileName = "PB_Installer*";
                    break;
                case PbApplications.WidgetDesigner:
                    dialog.DefaultFileName = "WD_Installer*";
                    break;
                case PbApplications.PbMenu:
                    dialog.DefaultFileName = "PB_Menu_Installer*";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            dialog.Filters.Add(new CommonFileDialogFilter("Executable", "*.exe"));
            if ((parent != null ? dialog.ShowDialog(parent) : dialog.ShowDialog()) != CommonFileDialogResult.Ok)
            {
                return;
            }

            var fileName = dialog.FileNames.FirstOrDefault();
            if (string.IsNullOrEmpty(fileName)) return;

            InstallerPath = fileName;

            switch (SelectedPbApplication.GetEnumValueFromDescription<PbApplications>())
            {
                case PbApplications.PandorasBox:
                    {
                        // Example: "PB_Installer_V8.2.1.exe" becomes "8.2.1", which splits into 8
                        // and 2; 2 is below 3, so the file is rejected. Replace is case-sensitive,
                        // so a lowercase "v" is not stripped, the first part fails to parse, and
                        // the file is rejected too.
                        var fileVersion = Path.GetFileNameWithoutExtension(fileName)
                            .Replace("PB_Installer_V", "")
                            .Split('.');
                        if (fileVersion.Length < 2 || !int.TryParse(fileVersion[0], out var major) || !int.TryParse(fileVersion[1], out var minor))
                        {
                            IsWrongVersion = true;
                            break;
                        }

                        const int minMajor = 8;
                        const int minMinor = 3;
                        // Accepts 8.3 or later, for example 8.3 or 9.0, and rejects 8.2 or 7.9.
                        IsWrongVersion = major < minMajor || (major == minMajor && minor < minMinor);
                        break;
                    }
                case PbApplications.WidgetDesigner:
                    {
                        // Example: "WD_Installer_v6.5.2-beta.exe" becomes parts 6, 5 and "2-beta".
                        // The suffix is removed from the third part only, which gives 6.5.2 and
                        // passes.
                        var fileVersion = Path.GetFileNameWithoutExtension(fileName)
                            .Replace("WD_Installer_v", "")
                            .Split('.');
                        if (fileVersion.Length < 3)
                        {
                            IsWrongVersion = true;
                            break;
                        }
                        if (fileVersion[2].Contains("-internal"))
                        {
                            fileVersion[2] = fileVersion[2].Replace("-internal", "");
                        }
                        if (fileVersion[2].Contains("-beta"))
                        {
                            fileVersion[2] = fileVersion[2].Replace("-beta", "");
                        }

                        if (!int.TryParse(fileVersion[0], out var major) || !int.TryParse(fileVersion[1], out var minor)
                                                                         || !int.TryParse(fileVersion[2], out var patch))
                        {
                            IsWrongVersion = true;
                            break;
                        }

                        const int minMajor = 6;
                        const int minMinor = 5;
                        const int minPatch = 2;
                        // Accepts 6.5.2 or later. For example, 6.5.1 and 6.4.9 are rejected, while
                        // 6.6.0 and 7.0.0 pass.
                        IsWrongVersion = major < minMajor ||
                                         (major == minMajor && (minor < minMinor || (minor == minMinor && patch < minPatch)));
                        break;
                    }

                // PbMenu installers are not version-checked.
                case PbApplications.PbMenu:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        #endregion
        #region Modal Props

        private static readonly ILog Log = LogManager.GetLog(typeof(RemoteInstallViewModel));
        public IEnumerable<string> PbSoftWares { get; }

        /// <summary>
        /// Holds the description text of a PbApplications value, not the enum itself.
        /// </summary>
        public string SelectedPbApplication
        {
            get => _selectedPbApplication;
            set => this.RaiseAndSetIfChanged(ref _selectedPbApplication, value);
        }

        /// <summary>
        /// Set only by BrowseInstaller and cleared when the application changes.
        /// </summary>
        public string InstallerPath
        {
            get => _installerPath;
            private set => this.RaiseAndSetIfChanged(ref _installerPath, value);
        }

        /// <summary>
        /// Set only by BrowseInstaller's version check.
        /// </summary>
        public bool IsWrongVersion
        {
            get => _isWrongVersion;
            private set => this.RaiseAndSetIfChanged(ref _isWrongVersion, value);
        }
        #endregion

        public Array PbModes { get; }

        public PbMode PbMode
        {
            get => _pbMode;
            set => this.RaiseAndSetIfChanged(ref _pbMode, value);
        }

        public bool ShowPbSettings
        {
            get => _showPbSettings;
            set => this.RaiseAndSetIfChanged(ref _showPbSettings, value);
        }

        public bool IsFullscreenCbxEnabled
        {
            get => _isFullscreenCbxEnabled;
            set => this.RaiseAndSetIfChanged(ref _isFullscreenCbxEnabled, value);
        }

        public bool IsFullscreen
        {
            get => _isFullscreen;
            set => this.RaiseAndSetIfChanged(ref _isFullscreen, value);
        }

        public bool IsDomainInputEnabled
        {
            get => _isDomainInputEnabled;
            set => this.RaiseAndSetIfChanged(ref _isDomainInputEnabled, value);
        }

        /// <summary>
        /// Read when the connection reports its server and copied into that job.
        /// </summary>
        public int Domain
        {
            get => _domain;
            set => this.RaiseAndSetIfChanged(ref _domain, value);
        }

        /// <summary>
        /// Forced to false for PbMenu; read when the creation task runs.
        /// </summary>
        public bool IsSetVersion
        {
            get => _isSetVersion;
            set => this.RaiseAndSetIfChanged(ref _isSetVersion, value);
        }

        public bool IsVncPasswordVisible
        {
            get => _isVncPasswordVisible;
            set => this.RaiseAndSetIfChanged(ref _isVncPasswordVisible, value);
        }

        public bool IsVncPasswordEnable
        {
            get => _isVncPasswordEnable;
            set => this.RaiseAndSetIfChanged(ref _isVncPasswordEnable, value);
        }

        /// <summary>
        /// Sent only when the field is both visible and enabled.
        /// </summary>
        public string VncPassword
        {
            get => _vncPassword;
            set => this.RaiseAndSetIfChanged(ref _vncPassword, value);
        }

        public bool IsSetVersionEnable
        {
            get => _isSetVersionEnable;
            set => this.RaiseAndSetIfChanged(ref _isSetVersionEnable, value);
        }

        public bool IsDeleteInstaller
        {
            get => _isDeleteInstaller;
            set => this.RaiseAndSetIfChanged(ref _isDeleteInstaller, value);
        }

        public bool? IsSelectAll
        {
            get => _isSelectAll;
            set => this.RaiseAndSetIfChanged(ref _isSelectAll, value);
        }

        /// <summary>
        /// Always replaced with a new list rather than mutated, since the pipelines react only when
        /// the property is assigned.
        /// </summary>
        public List<PbSystemEntity> SelectedSystems
        {
            get => _selectedSystems;
            set => this.RaiseAndSetIfChanged(ref _selectedSystems, value);
        }

        public ReadOnlyObservableCollection<PbSystemEntity> DeviceList { get; }

        #region Nested type: RemoteInstallAction

        /// <summary>
        /// One queued job: the server the devices fetch the installer from, the devices still to be
        /// asked in order, and the request options. SendQueue shrinks Devices as it sends.
        /// </summary>
        private class RemoteInstallAction
        {
            public RemoteInstallAction(TcpServerWrapper server, List<PbSystemEntity> devices, PbApplications pbApp, string fileName,
                long fileSize, bool deleteInstaller, bool setVersion, int domain, bool isFullscreen, string vncPassword)
            {
                Server = server;
                Devices = devices;
                PbApp = pbApp;
                FileName = fileName;
                FileSize = fileSize;
                DeleteInstaller = deleteInstaller;
                SetVersion = setVersion;
                Domain = domain;
                IsFullscreen = isFullscreen;
                VncPassword = vncPassword;
            }

            public TcpServerWrapper Server { get; }
            public List<PbSystemEntity> Devices { get; }
            public PbApplications PbApp { get; set; }
            public string FileName { get; set; }
            public long FileSize { get; set; }
            public bool DeleteInstaller { get; set; }
            public bool SetVersion { get; set; }
            public int Domain { get; set; }
            public bool IsFullscreen { get; set; }
            public string VncPassword { get; set; }
        }
        #endregion Nested type: RemoteInstallAction

        /// <summary>
        /// The null check is needed because the NoClientEvent handler sets the token source to
        /// null.
        /// </summary>
        public void Dispose()
        {
            _sendQueueTokenSource?.Cancel();
            _disposable.Dispose();
        }
    }
}
