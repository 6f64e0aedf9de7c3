/*
 * Backs an uninstall dialog. It mirrors a filtered device cache into a bindable list of
 * PbSystemEntity rows and keeps each row's enabled, selected and status flags in step with the
 * chosen application (PB or WD) and version. The header select-all checkbox and whether the
 * command can run are both derived from the selection. UpdateSelectedEntry is called before the
 * dialog is shown to reset the rows and the version lists. OkCommand first starts a temporary TCP
 * server on the preferred adapter's address, then sends one uninstall message per selected device
 * through PbRemoteUtil. Feedback on that connection moves each row through Queued, Requested,
 * Uninstalling and finally Done or Failed.
 */
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.Net;
using Sellaza.Net.ClientWrapper;
using Sellaza.Net.Event;
using Sellaza.Net.Protocol.PbRemoting;
using Sellaza.Net.Util;
using Sellaza.Wpf;
using DynamicData;
using DynamicData.Binding;
using PB_ServerManagement.Models;
using PB_ServerManagement.Utils;
using PB_ServerManagement.Views;
using ReactiveUI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Sellaza.Log;
using Timer = System.Timers.Timer;

namespace PB_ServerManagement.ViewModels {
    /// <summary>
    /// Dispose only releases the collected subscriptions. The temporary connections are
    /// disconnected and disposed separately, inside their NoClientEvent handler.
    /// </summary>
    public class RemoteUninstallViewModel : ReactiveObject, IDisposable {
        private static readonly ILog Log = LogManager.GetLog(typeof(RemoteInstallViewModel));

        /// <summary>
        /// Port the temporary server binds to on the adapter address. The same value is put into
        /// every uninstall message next to that address, so CreateConnection and both Send methods
        /// must use this one constant.
        /// </summary>
        private const int TempServerPort = 23657;

        private readonly PbRemoteUtil _pbRemoteUtil;

        private readonly CompositeDisposable _disposable = new();

        /// <summary>
        /// Used only for the installed-versions query sent from the constructor.
        /// </summary>
        private readonly PbRemoteMessageUtil _pbPbRemoteMessageUtil = new();

        /// <summary>
        /// Invoked each time an adapter is needed rather than cached, so the server endpoint and
        /// the return address in messages come from the adapter preferred at that moment.
        /// </summary>
        private readonly Func<NetworkInfo> _getPreferredAdapter;

        /// <summary>
        /// Keyed by IP address, so there is one row per address and a second add for the same
        /// address replaces the row.
        /// </summary>
        private readonly SourceCache<PbSystemEntity, IPAddress> _deviceEntityCache = new(x => x.Address);

        /// <summary>
        /// Builds the per-device uninstall messages for both applications.
        /// </summary>
        private readonly PbRemoteMessageUtil _pbRemoteMessageUtil = new();

        /// <summary>
        /// Holds the live temporary connections. NoClientEvent takes items out and cancels the
        /// shared token source once the collection is empty.
        /// </summary>
        private readonly BlockingCollection<UninstallerTcpConnection> _connectionBag = new();

        private TcpServerWrapper _server;

        /// <summary>
        /// Replaced on each CreateTcpServer call and set to null after cancellation, so it is only
        /// meaningful while a connection exists.
        /// </summary>
        private CancellationTokenSource _cts = new();

        /// <summary>
        /// getActivePageId is evaluated by the filter for each device change, so only non-TCP
        /// devices whose PageNames contain the active page id at that moment enter the list.
        /// </summary>
        public RemoteUninstallViewModel(
            PbRemoteUtil pbRemoteUtil,
            Func<Guid> getActivePageId,
            IObservableCache<DeviceBase, Guid> deviceCache,
            Func<NetworkInfo> getPreferredAdapter) {
            _pbRemoteUtil = pbRemoteUtil;
            _getPreferredAdapter = getPreferredAdapter;

            // Queries installed versions at construction. When no message can be built, for
            // example without a preferred adapter, nothing is sent.
            var getPbInstalledVersionsMessage = _pbPbRemoteMessageUtil.GetPbInstalledVersionsMessage(_getPreferredAdapter()?.IpAddress);
            if (!string.IsNullOrEmpty(getPbInstalledVersionsMessage)) {
                _pbRemoteUtil.SendMessage(getPbInstalledVersionsMessage);
            }

            // Only the first two enum values are offered. Their descriptions are the strings bound
            // to the UI, and later code turns them back into enum values with
            // GetEnumValueFromDescription.
            PbApps = ((PbApplications[]) Enum.GetValues(typeof(PbApplications))).Take(2).Select(
                v => v.GetDescriptionFromEnumValue());
            // Starts on the last of the two descriptions with IsPandorasBox true.
            // UpdateSelectedEntry later switches the selection to the first description.
            SelectedPbApplication = PbApps.Last();
            IsPandorasBox = true;

            // 获取设备列表
            deviceCache.Connect(d => !d.IsTcpDevice && d.PageNames != null && d.PageNames.ContainsKey(getActivePageId()))
                       .ObserveOnDispatcher()
                       .Subscribe(changes => {
                            // The whole change set is applied inside one Edit, so the bound list
                            // receives a single batch.
                            _deviceEntityCache.Edit(updater => {
                                foreach (var change in changes) {
                                    switch (change.Reason) {
                                        case ChangeReason.Add:
                                            // Each row is handed DeviceSelectionChangeCallback,
                                            // the method that rebuilds SelectedSystems from the
                                            // rows' IsSelected flags.
                                            updater.AddOrUpdate(new PbSystemEntity(change.Current, DeviceSelectionChangeCallback));
                                            break;
                                        case ChangeReason.Remove:
                                            // Looks up by IP address, matching the cache key, and
                                            // ignores devices that were never added.
                                            var optionalCurrent = updater.Lookup(change.Current.IpAddress);
                                            if (optionalCurrent.HasValue) {
                                                updater.Remove(optionalCurrent.Value.Address);
                                            }

                                            break;
                                        case ChangeReason.Refresh:
                                        case ChangeReason.Update:
                                            var optionalVal = updater.Lookup(change.Current.IpAddress);
                                            if (optionalVal.HasValue) {
                                                optionalVal.Value.IsEnabled = change.Current.IsOnline;
                                                // A row stays selected only while its device is
                                                // online. Going offline disables and deselects it;
                                                // coming back online re-enables it but does not
                                                // reselect it.
                                                optionalVal.Value.IsSelected = optionalVal.Value.IsSelected && change.Current.IsOnline;
                                                // Lookup used this same IpAddress, so the assigned
                                                // Address equals the key the row was found under.
                                                optionalVal.Value.Address = change.Current.IpAddress;
                                                optionalVal.Value.MachineName = change.Current.Alias;
                                                optionalVal.Value.PbVersions = change.Current.InstalledPbVersions;
                                                optionalVal.Value.WdVersions = change.Current.InstalledWdVersions;
                                                // Refresh makes the bound list re-evaluate the
                                                // mutated row without replacing the object.
                                                updater.Refresh(optionalVal.Value.Address);
                                            } else {
                                                // An update for a device not yet in the cache is
                                                // treated as an add.
                                                updater.AddOrUpdate(new PbSystemEntity(change.Current, DeviceSelectionChangeCallback));
                                            }

                                            break;
                                    }
                                }
                            });
                        })
                       .DisposeWith(_disposable);

            // Bind yields the read-only collection exposed as DeviceList, updated on the
            // dispatcher thread.
            _deviceEntityCache.Connect()
                       .ObserveOnDispatcher()
                       .Bind(out var deviceList)
                       .Subscribe()
                       .DisposeWith(_disposable);

            DeviceList = deviceList;

            // All on an empty list yields true, so if no rows have arrived yet the header checkbox
            // starts checked.
            IsSelectAll = deviceList?.All(d => d.IsSelected);

            // 处理IsSelectAll和每台服务器的IsSelected的同步关系
            this.WhenAnyValue(p => p.SelectedSystems).Where(lst => lst != null).Do(lst => {
                    // With 4 rows, 0 selected gives false, 4 gives true, and 2 gives null, the
                    // indeterminate header state.
                    if (lst.Count == 0) {
                        IsSelectAll = false;
                    } else if (lst.Count == DeviceList.Count) {
                        IsSelectAll = true;
                    } else {
                        IsSelectAll = null;
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);
            // Null is filtered out so the indeterminate state set above does not push back into
            // the rows; only an explicit true or false from the header does.
            this.WhenAnyValue(p => p.IsSelectAll)
                .Where(v => v != null)
                .Do(v => {
                    foreach (var device in DeviceList) {
                        // Disabled rows end up deselected even when v is true, so select-all can
                        // leave some rows unchecked.
                        device.IsSelected = v != null && v.Value && device.IsEnabled;
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);

            // Acts only while the PB application is active. Rows marked NotSupported or Offline
            // keep their current state.
            this.WhenAnyValue(p => p.SelectedPbVersion)
                .Where(v => v != null)
                .Do(v => {
                if (!IsPandorasBox) {
                    return;
                }

                foreach (var device in DeviceList) {
                    if (device.StatusValue == ActionStatus.NotSupported || device.StatusValue == ActionStatus.Offline) {
                        continue;
                    }

                    // An empty version clears the row status and enables the row. The row stays
                    // selected only if it is already in SelectedSystems.
                    if (string.IsNullOrEmpty(v)) {
                        var isSelected = SelectedSystems.FindIndex(d => d.Address.ToString().Equals(device.Address.ToString())) >= 0;
                        device.IsEnabled = true;
                        device.IsSelected = isSelected;
                        device.StatusValue = ActionStatus.None;

                        continue;
                    }

                    // 如果设备上已经装了这个版本，允许卸载（也就是不允许更新）
                    var isAllowed = v.Equals("None") || device.PbVersions.FirstOrDefault(pb => pb.Equals(v)) != null;
                    // "None" makes every row available. Otherwise a row is available only if
                    // PbVersions contains exactly v: selecting "7.0" makes a row holding
                    // ["6.2","7.0"] Available, enabled and selected, while a row holding only
                    // ["6.2"] becomes NotAvailable, disabled and deselected.
                    device.StatusValue = isAllowed ? ActionStatus.Available : ActionStatus.NotAvailable;
                    device.IsEnabled = isAllowed;
                    device.IsSelected = isAllowed;
                }
            }).Subscribe().DisposeWith(_disposable);

            // Mirror of the PB handler for the WD application, comparing against WdVersions. It is
            // skipped while IsPandorasBox is true.
            this.WhenAnyValue(p => p.SelectedWdVersion)
                .Where(v => v != null)
                .Do(v => {
                if (IsPandorasBox) {
                    return;
                }

                foreach (var device in DeviceList) {
                    if (device.StatusValue == ActionStatus.NotSupported || device.StatusValue == ActionStatus.Offline) {
                        continue;
                    }

                    if (string.IsNullOrEmpty(v)) {
                        var isSelected = SelectedSystems.FindIndex(d => d.Address.ToString().Equals(device.Address.ToString())) >= 0;
                        device.IsEnabled = true;
                        device.IsSelected = isSelected;
                        device.StatusValue = ActionStatus.None;

                        continue;
                    }

                    // 如果设备上已经装了这个版本，允许卸载（也就是不允许更新）
                    var isAllowed = v.Equals("None") || device.WdVersions.FirstOrDefault(wd => wd.Equals(v)) != null;
                    device.StatusValue = isAllowed ? ActionStatus.Available : ActionStatus.NotAvailable;
                    device.IsEnabled = isAllowed;
                    device.IsSelected = isAllowed;
                }
            }).Subscribe().DisposeWith(_disposable);

            // Switching application recomputes every row against the version already chosen for
            // the new application, using the same rules as the version handlers. A value other
            // than the two handled throws ArgumentOutOfRangeException inside the pipeline.
            this.WhenAnyValue(p => p.SelectedPbApplication)
                .Do(val => {
                    var app = val.GetEnumValueFromDescription<PbApplications>();
                    switch (app) {
                        case PbApplications.PandorasBox:
                            // IsPandorasBox is the flag the two version handlers and the command's
                            // executability use to tell the applications apart.
                            IsPandorasBox = true;
                            foreach (var device in DeviceList) {
                                if (device.StatusValue == ActionStatus.NotSupported || device.StatusValue == ActionStatus.Offline) {
                                    continue;
                                }

                                if (string.IsNullOrEmpty(SelectedPbVersion)) {
                                    var isSelected = SelectedSystems.FindIndex(d => d.Address.ToString().Equals(device.Address.ToString())) >= 0;
                                    device.IsEnabled = true;
                                    device.IsSelected = isSelected;
                                    device.StatusValue = ActionStatus.None;

                                    continue;
                                }

                                // 如果设备上已经装了这个版本，允许卸载（也就是不允许更新）
                                var isAllowed = SelectedPbVersion.Equals("None") || device.PbVersions.FirstOrDefault(pb => pb.Equals(SelectedPbVersion)) != null;
                                device.StatusValue = isAllowed ? ActionStatus.Available : ActionStatus.NotAvailable;
                                device.IsEnabled = isAllowed;
                                device.IsSelected = isAllowed;
                            }

                            break;
                        case PbApplications.WidgetDesigner:
                            IsPandorasBox = false;
                            foreach (var device in DeviceList) {
                                if (device.StatusValue == ActionStatus.NotSupported || device.StatusValue == ActionStatus.Offline) {
                                    continue;
                                }

                                if (string.IsNullOrEmpty(SelectedWdVersion)) {
                                    var isSelected = SelectedSystems.FindIndex(d => d.Address.ToString().Equals(device.Address.ToString())) >= 0;
                                    device.IsEnabled = true;
                                    device.IsSelected = isSelected;
                                    device.StatusValue = ActionStatus.None;

                                    continue;
                                }

                                var isAllowed = SelectedWdVersion.Equals("None") || device.WdVersions.FirstOrDefault(wd => wd.Equals(SelectedWdVersion)) != null;
                                device.StatusValue = isAllowed ? ActionStatus.Available : ActionStatus.NotAvailable;
                                device.IsEnabled = isAllowed;
                                device.IsSelected = isAllowed;
                            }

                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);

            // Executable only when the current application has a non-empty version and at least
            // one system is selected. The version check comes first, so selectedSystems is read
            // only after a version is set; before that SelectedSystems may still be null.
            _canExecute = this.WhenAnyValue(x => x.IsPandorasBox, x => x.SelectedPbVersion, x => x.SelectedWdVersion, x => x.SelectedSystems,
                    (isPb, pbVersion, wdVersion, selectedSystems) =>
                        isPb && !string.IsNullOrEmpty(pbVersion) && selectedSystems!.Count > 0 ||
                        !isPb && !string.IsNullOrEmpty(wdVersion) && selectedSystems!.Count > 0)
                .ObserveOnDispatcher()
                .ToProperty(this, p => p.CanExecute);

            // CreateConnection must finish before any message is sent, because the messages point
            // devices at the temporary server. When it returns false, nothing is sent.
            OkCommand = ReactiveCommand.CreateFromTask(async () => {
                var app = SelectedPbApplication.GetEnumValueFromDescription<PbApplications>();
                switch (app) {
                    case PbApplications.PandorasBox:
                        if (await CreateConnection()) {
                            SendUninstallPandorasBox(app, SelectedSystems, SelectedPbVersion);
                        }

                        break;
                    case PbApplications.WidgetDesigner:
                        if (await CreateConnection()) {
                            SendUninstallWidgetDesigner(app, SelectedSystems, SelectedWdVersion);
                        }

                        break;
                    default:
                        // ReactiveUI routes this exception to the command's ThrownExceptions
                        // observable instead of the caller.
                        throw new InvalidOperationException();
                }
            });
        }

        /// <summary>
        /// 用于标头头部checkbox的置位
        /// </summary>
        public bool? IsSelectAll {
            get => _isSelectAll;
            set => this.RaiseAndSetIfChanged(ref _isSelectAll, value);
        }

        public ReadOnlyObservableCollection<PbSystemEntity> DeviceList { get; set; }

        /// <summary>
        /// A new list is built on every call, so RaiseAndSetIfChanged always fires and IsSelectAll
        /// and CanExecute are recomputed.
        /// </summary>
        private void DeviceSelectionChangeCallback() {
            SelectedSystems = DeviceList.Where(d => d.IsSelected).ToList();
        }

        /// <summary>
        /// 当前选中卸载的PB版本
        /// </summary>
        public string SelectedPbVersion {
            get => _selectedPbVersion;
            set => this.RaiseAndSetIfChanged(ref _selectedPbVersion, value);
        }

        public string SelectedWdVersion {
            get => _selectedWdVersion;
            set => this.RaiseAndSetIfChanged(ref _selectedWdVersion, value);
        }

        /// <summary>
        /// 需要卸载PB的设备
        /// </summary>
        public List<PbSystemEntity> SelectedSystems {
            // Replaced as a whole by DeviceSelectionChangeCallback and UpdateSelectedEntry and
            // only read elsewhere, so every change raises a notification.
            get => _selectedSystems;
            set => this.RaiseAndSetIfChanged(ref _selectedSystems, value);
        }

        public IEnumerable<string> PbApps { get; }

        public string SelectedPbApplication {
            get => _selectedPbApplication;
            set => this.RaiseAndSetIfChanged(ref _selectedPbApplication, value);
        }

        /// <summary>
        /// Replaced as a whole in UpdateSelectedEntry; the first entry is always "None".
        /// </summary>
        public ObservableCollection<string> AvailablePbVersions {
            get => _availablePbVersions;
            set => this.RaiseAndSetIfChanged(ref _availablePbVersions, value);
        }

        public ObservableCollection<string> AvailableWdVersions {
            get => _availableWdVersions;
            set => this.RaiseAndSetIfChanged(ref _availableWdVersions, value);
        }

        /// <summary>
        /// Returns the latest value produced by the _canExecute pipeline, which is delivered on the
        /// dispatcher.
        /// </summary>
        public bool CanExecute => _canExecute.Value;

        public bool IsPandorasBox {
            get => _isPandorasBox;
            set => this.RaiseAndSetIfChanged(ref _isPandorasBox, value);
        }

        /// <summary>
        /// Brings the owner window, if there is one, back to the front when the dialog closes.
        /// </summary>
        public void OnClosing(UninstallDialog dialog) {
            dialog.Owner?.Activate();
        }

        /// <summary>
        /// 点击OK按钮，触发卸载
        /// </summary>
        public ReactiveCommand<Unit, Unit> OkCommand { get; }

        /// <summary>
        /// 创建临时TCP服务器，并连接
        /// </summary>
        /// 返回是否连接TCP服务器成功，成功更新客户端状态
        /// <returns></returns>
        private async Task<bool> CreateConnection() {
            // Without an adapter address no server can be bound, so the command stops here and
            // sends nothing.
            var localAdapter = _getPreferredAdapter();
            if (localAdapter?.IpAddress == null) {
                return false;
            }

            var localEp = new IPEndPoint(localAdapter.IpAddress, TempServerPort);
            // The query is deferred. ToList inside the task takes the snapshot of the selection
            // when the task runs.
            var selectedSystems = DeviceList.Where(d => d.IsSelected);
            var selectedApp = SelectedPbApplication.GetEnumValueFromDescription<PbApplications>();
            // Start runs CreateTcpServer on a thread-pool task. An exception thrown there faults
            // the task, is logged, and makes the result false.
            var task = new Task(() => {
                CreateTcpServer(localEp, selectedSystems.ToList(), selectedApp);
            });
            task.Start();
            try {
                await task;
            } catch (Exception e) {
                Log.Error($"CreateTcpServer : {e.Message}");
            }

            // Only a fault counts as failure; the result does not show whether any device
            // connected.
            return !task.IsFaulted;
        }

        /// <summary>
        /// 创建临时TCP服务器
        /// </summary>
        private void CreateTcpServer(IPEndPoint localEp, List<PbSystemEntity> devices, PbApplications app) {
            // Each call replaces the shared source, so the NoClientEvent handler of any connection
            // cancels whichever source is current at that time.
            _cts = new CancellationTokenSource();
            var connection = new UninstallerTcpConnection(localEp, _cts);
            // TryTake moves an item from the bag into uninstaller, and that item is the one
            // disconnected and disposed. When the bag becomes empty, the token source is cancelled
            // and cleared.
            connection.NoClientEvent += (c, e) => {
                if (c is not UninstallerTcpConnection uninstaller) {
                    return;
                }

                if (!_connectionBag.TryTake(out uninstaller)) {
                    return;
                }

                if (_connectionBag.Count == 0) {
                    _cts.Cancel();
                    _cts = null;
                }

                uninstaller.Disconnect();
                uninstaller.Dispose();
            };
            _connectionBag.Add(connection);
            // When the server becomes available, every device in the snapshot is shown as Queued
            // with progress 5.
            connection.TcpServerObservable.Subscribe(server => {
                Log.Info("Request PbApp Uninstall");
                foreach (var device in devices) {
                    UpdateDeviceStatus(device.Address, ActionStatus.Queued, 5);
                }
            }).DisposeWith(_disposable);

            // Commands are matched by exact string; any command not listed here is ignored.
            connection.PbRemoteMessageObservable
                      .Where(data => data != null)
                      .Subscribe(data => {
                           switch (data.Command) {
                               case "PbUninstallRequestReceivedFeedback": {
                                   UpdateDeviceStatus(data.IPAddress, ActionStatus.Requested, 10);
                                   break;
                               }
                               case "PbAppUninstallingFeedback": {
                                   UpdateDeviceStatus(data.IPAddress, ActionStatus.Uninstalling, 10);
                                   break;
                               }
                               case "PbUninstallationCompleteFeedback": {
                                   // Arguments[2] carries the result as text, so at least three
                                   // arguments are required. Because bool.TryParse ignores case,
                                   // "True" or "true" gives Done and "False" gives Failed;
                                   // anything else is logged and the message dropped.
                                   if (data.Arguments.Length < 3) {
                                       Log.Error($"{data.Command} : Wrong number of Arguments");
                                       return;
                                   }

                                   if (data.IPAddress == null) {
                                       Log.Error($"{data.Command} : Arguments type error (remoteIp)");
                                       return;
                                   }

                                   if (!bool.TryParse(data.Arguments[2], out var result)) {
                                       Log.Error($"{data.Command} : Arguments type error (returnValue)");
                                       return;
                                   }

                                   var actionStatus = result ? ActionStatus.Done : ActionStatus.Failed;
                                   UpdateDeviceStatus(data.IPAddress, actionStatus, 100);
                                   // The device's client is closed only after a well-formed
                                   // completion message; malformed ones leave it open.
                                   connection.CloseClient(data.IPAddress);
                                   break;
                               }
                           }
                       })
                      .DisposeWith(_disposable);

            // All subscriptions are in place before Connect, so events raised as the connection
            // starts reach them.
            connection.Connect();
        }

        private void SendUninstallPandorasBox(PbApplications app, IEnumerable<PbSystemEntity> devices,
                                              string versionName) {
            // The adapter is read again here, not passed from CreateConnection. Its IpAddress goes
            // into every message together with TempServerPort as the address to report back to.
            var adapter = _getPreferredAdapter();
            // ToList builds every message before the first one is sent.
            IEnumerable<string> commandList = devices.Select(device => _pbRemoteMessageUtil.GetUninstallPbVersionMessage(device.Address, app,
                                                                     versionName, adapter.IpAddress, TempServerPort))
                                                     .ToList();
            foreach (var command in commandList) {
                _pbRemoteUtil.SendMessage(command);
            }
        }

        /// <summary>
        /// Same flow as the PB sender, but builds WD uninstall messages.
        /// </summary>
        private void SendUninstallWidgetDesigner(PbApplications app,
                                                 IEnumerable<PbSystemEntity> devices, string versionName) {
            var adapter = _getPreferredAdapter();
            IEnumerable<string> commandList = devices.Select(device => _pbRemoteMessageUtil.GetUninstallWdVersionMessage(device.Address, app,
                    versionName, adapter.IpAddress,
                    TempServerPort))
                                                     .ToList();
            foreach (var command in commandList) {
                _pbRemoteUtil.SendMessage(command);
            }
        }

        /// <summary>
        /// 更新设备的安装状态
        /// </summary>
        /// <param name="clientAddress"></param>
        /// <param name="status"></param>
        private void UpdateDeviceStatus(IPAddress clientAddress, ActionStatus status, double progress) {
            // Compares string forms, so separate IPAddress instances with the same value match.
            // Feedback from an address not in the list is dropped.
            var device = DeviceList.FirstOrDefault(d => d.Address.ToString().Equals(clientAddress.ToString()));
            if (device == null) {
                return;
            }

            // 如果已经Canceled不用处理 
            if (device.StatusValue == ActionStatus.Canceled) {
                return;
            }

            // 更新状态
            device.StatusValue = status;
            device.Progress = progress;

            // 是否允许操作
            device.IsEnabled = status is ActionStatus.None or ActionStatus.Done or ActionStatus.Failed or
                                   ActionStatus.FailedToSetVersion or ActionStatus.Canceled;

            // 不允许操作时，取消选中
            if (!device.IsEnabled) {
                // Busy rows are deselected. The select-all handler also skips them because it
                // requires IsEnabled.
                device.IsSelected = false;
            }

            // 如果是同一个状态，重置启动计时器来更新
            switch (device.StatusValue) {
                // Requested, VerifyingInstaller and Installing rearm the row's timer with 2 s, 2
                // min and 5 min, since System.Timers intervals are in milliseconds. Disabling
                // first restarts the countdown, so each repeated feedback pushes the elapse back.
                // Uninstalling and every other state stop the timer.
                case ActionStatus.Requested:
                    device.Timer.Enabled = false;
                    device.Timer.Interval = 2000;
                    device.Timer.Enabled = true;

                    break;
                case ActionStatus.VerifyingInstaller:
                    device.Timer.Enabled = false;
                    device.Timer.Interval = 120000;
                    device.Timer.Enabled = true;

                    break;
                case ActionStatus.Installing:
                    device.Timer.Enabled = false;
                    device.Timer.Interval = 300000;
                    device.Timer.Enabled = true;

                    break;
                default:
                    // 停止计时器
                    device.Timer.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// 被调用以确保在显示UI面板之前系统已正确更新
        /// </summary>
        /// <param name="deviceIpList">从导航中传来的需要卸载的机器的列表，如果为null更新为全部设备</param>
        public void UpdateSelectedEntry(List<IPAddress> deviceIpList, HashSet<string> pbVersionList, HashSet<string> wdVersionList) {
            deviceIpList ??= DeviceList.Select(d => d.Address).ToList();
            // 更新机器列表的状态
            foreach (var device in DeviceList) {
                // Rows that are not NotSupported or Offline are re-enabled and reset to None with
                // progress 0. NotSupported and Offline rows keep their status and stay disabled.
                device.IsEnabled = device.StatusValue != ActionStatus.NotSupported && device.StatusValue != ActionStatus.Offline;
                device.Progress = 0;
                if (device.StatusValue != ActionStatus.NotSupported && device.StatusValue != ActionStatus.Offline) {
                    device.StatusValue = ActionStatus.None;
                }

                var isSelected = deviceIpList.FirstOrDefault(address => address.ToString().Equals(device.Address.ToString())) != null;
                // The non-short-circuit & gives the same result as &&. A row is selected only if
                // it is enabled and its address is in deviceIpList, so an offline device in the
                // list stays unselected.
                device.IsSelected = device.IsEnabled & isSelected;
            }

            // 更新已经选中的设备的缓存
            SelectedSystems = DeviceList.Where(d => d.IsSelected).ToList();

            // If this changes the application, its handler runs now while the previous versions
            // are still set. The null assignments that follow are filtered out by the version
            // handlers and leave the rows unchanged.
            SelectedPbApplication = PbApps.First();
            SelectedPbVersion = null;
            SelectedWdVersion = null;
            // Each list starts with "None", which the handlers treat as available on every row,
            // followed by the passed versions in the set's enumeration order: {"a","b"} gives
            // ["None","a","b"].
            AvailablePbVersions = new ObservableCollection<string>(ArrayExtensions.ToSingleItemEnumerable("None").Concat(pbVersionList));
            AvailableWdVersions = new ObservableCollection<string>(ArrayExtensions.ToSingleItemEnumerable("None").Concat(wdVersionList));
        }

        // 资源释放
        public void Dispose() {
            // Releases every subscription in _disposable, including those CreateTcpServer adds per
            // connection. The token source and the connection bag are left as they are.
            _disposable.Dispose();
        }

        /// <summary>
        /// Backing fields for the reactive properties above. Assign them only through the setters
        /// so change notifications fire.
        /// </summary>
        private Nullable<bool> _isSelectAll;
        private string _selectedPbVersion;
        private string _selectedWdVersion;
        private List<PbSystemEntity> _selectedSystems;
        private string _selectedPbApplication;
        private ObservableCollection<string> _availablePbVersions;
        private ObservableCollection<string> _availableWdVersions;

        /// <summary>
        /// Created by ToProperty in the constructor and read by CanExecute.
        /// </summary>
        private readonly ObservableAsPropertyHelper<bool> _canExecute;

        private bool _isPandorasBox;
    }
}
