/*
 * Mirrors the shared device cache into a selectable, UI-bound list and lets the user pick an
 * application, a version and optional start settings, then sends one message per selected device.
 * Only non-TCP devices whose page names include the active page are copied into
 * `_deviceEntityCache`, keyed by IP address. That cache is bound to `DeviceList` on the
 * dispatcher. Each entity reports selection changes through `DeviceSelectionChangeCallback`, which
 * rebuilds `SelectedSystems`; that list in turn drives `IsSelectAll` and `CanExecute`. Changing
 * the application or version re-checks every device against its installed versions, and
 * `UpdateSelectedEntry` resets that state before the dialog is used again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Forms;
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.Net.Util;
using DynamicData;
using DynamicData.Binding;
using PB_ServerManagement.Models;
using PB_ServerManagement.Utils;
using PB_ServerManagement.Views;
using ReactiveUI;
using DisposableExtensions = Sellaza.Core.CompositeDisposableExtensions;

namespace PB_ServerManagement.ViewModels
{
	public class RemoteSelectionViewModel : ReactiveObject, IDisposable
	{
		#region Declarations

		/// <summary>
		/// Collects every subscription made in the constructor so that `Dispose` can end them
		/// together.
		/// </summary>
		private readonly CompositeDisposable _disposable = new CompositeDisposable();

		/// <summary>
		/// Used only in the constructor to build the installed-versions request.
		/// </summary>
		private readonly PbRemoteMessageUtil _pbPbRemoteMessageUtil = new PbRemoteMessageUtil();
		/// <summary>
		/// Transport supplied by the caller; every outgoing message goes through its `SendMessage`.
		/// </summary>
		private readonly PbRemoteUtil _pbRemoteUtil;

		/// <summary>
		/// Keyed by device address, so lookups and removals go by IP, and `AddOrUpdate` with an
		/// existing address replaces that entry.
		/// </summary>
		private readonly SourceCache<PbSystemEntity, IPAddress> _deviceEntityCache =
			new SourceCache<PbSystemEntity, IPAddress>(x => x.Address);

		/// <summary>
		/// Builds the per-device set-version and set-settings messages in the two Send methods.
		/// </summary>
		private readonly PbRemoteMessageUtil _pbRemoteMessageUtil = new PbRemoteMessageUtil();

		#endregion Declarations

		/// <summary>
		/// `getActivePageId` is called inside the filter, so each time a device is checked it is
		/// tested against the page that is active at that moment.
		/// </summary>
		public RemoteSelectionViewModel(PbRemoteUtil pbRemoteUtil, Func<Guid> getActivePageId,
			IObservableCache<DeviceBase, Guid> deviceCache, Func<NetworkInfo> getPreferredAdapter)
		{
			_pbRemoteUtil = pbRemoteUtil;

			// The adapter may be null; in that case a null address is passed on, and a null or
			// empty message means nothing is sent.
			var preferredAdapter = getPreferredAdapter();
			var message = _pbPbRemoteMessageUtil.GetPbInstalledVersionsMessage(preferredAdapter?.IpAddress);
			if (string.IsNullOrEmpty(message) == false)
			{
				_pbRemoteUtil.SendMessage(message);
			}

			// Keeps only the first two `PbApplications` values in declaration order, as their
			// descriptions; the application switches below handle `PandorasBox` and
			// `WidgetDesigner` and throw for anything else.
			PbSoftWares = ((PbApplications[]) Enum.GetValues(typeof(PbApplications))).Take(2)
																					 .Select(v => v.GetDescriptionFromEnumValue());
			// The `SelectedPbApplication` subscription set up later receives this value when it
			// subscribes and applies it to the devices.
			SelectedPbApplication = PbSoftWares.Last();
			IsPandorasBox = true;
			PbModes = Enum.GetValues(typeof(PbMode));
			PbMode = PbMode.Master;
			Domain = 0;
			PbAutoStart = false;
			PbAutoStartDelay = 10;
			IsCheckProcessEnable = false;

			// Modes are held as descriptions; `SendSetWidgetDesigner` converts the chosen one back
			// to the enum.
			WdModes = Enum.GetValues(typeof(WdModes)).Cast<WdModes>().Select(mode => mode.GetDescriptionFromEnumValue())
						  .ToArray();
			WdAutoStartDelay = 10;
			WdAutoStartEnabled = false;
			WdMode = Sellaza.Core.Models.WdModes.Server.GetDescriptionFromEnumValue();

			// Changes are moved to the dispatcher before being applied, and each changeset goes
			// into a single `Edit`, so the bound list sees one batch per change set.
			DisposableExtensions.DisposeWith(deviceCache.Connect(d => d.IsTcpDevice == false && d.PageNames != null && d.PageNames.ContainsKey(getActivePageId()))
						  .ObserveOnDispatcher()
						  .Subscribe(changes =>
						  {
							  _deviceEntityCache.Edit(updater =>
							  {
								  foreach (var change in changes)
								  {
									  switch (change.Reason)
									  {
										  case ChangeReason.Add:
											  // The callback passed in lets the entity rebuild
											  // `SelectedSystems` when its own selection changes.
											  updater.AddOrUpdate(new PbSystemEntity(change.Current, DeviceSelectionChangeCallback));
											  break;

										  case ChangeReason.Remove:
											  // Looks up the entry by the device's current IP; if
											  // nothing is stored under that address, the removal
											  // is ignored.
											  var toRemove = (DynamicData.Kernel.Optional<PbSystemEntity>) updater.Lookup(change.Current.IpAddress);
											  if (toRemove.HasValue)
											  {
												  updater.Remove(toRemove.Value.Address);
											  }

											  break;

										  case ChangeReason.Update:
										  case ChangeReason.Moved:
											  // Updates the existing entity in place and calls
											  // `Refresh` so subscribers re-evaluate it without
											  // the object being replaced; a device that is not
											  // online becomes disabled and loses its selection.
											  var existing = (DynamicData.Kernel.Optional<PbSystemEntity>) updater.Lookup(change.Current.IpAddress);
											  if (existing.HasValue)
											  {
												  existing.Value.IsEnabled = change.Current.IsOnline;
												  existing.Value.IsSelected = existing.Value.IsSelected && change.Current.IsOnline;
												  existing.Value.Address = change.Current.IpAddress;
												  existing.Value.MachineName = change.Current.Alias;
												  existing.Value.PbVersions = change.Current.InstalledPbVersions;
												  existing.Value.WdVersions = change.Current.InstalledWdVersions;
												  updater.Refresh(existing.Value.Address);
											  }
											  else
											  {
												  // An update for an address that is not cached yet is
												  // treated as an add.
												  updater.AddOrUpdate(new PbSystemEntity(change.Current, DeviceSelectionChangeCallback));
											  }

											  break;
									  }
								  }
							  });
						  }), _disposable);

			// `Bind` keeps `targets` in step with the cache on the dispatcher; this collection is
			// what `DeviceList` exposes.
			DisposableExtensions.DisposeWith(_deviceEntityCache.Connect()
						  .ObserveOnDispatcher()
						  .Bind(out var targets)
						  .Subscribe(), _disposable);

			DeviceList = targets;

			// `All` returns true for an empty list, so this starts as true whenever no devices
			// have arrived yet.
			IsSelectAll = DeviceList?.All(d => d.IsSelected);

			// Maps the selection to a three-state flag: no devices selected gives false, all gives
			// true, and some gives null. For example, one of three selected gives null, which the
			// next subscription filters out so that a partial state does not overwrite individual
			// choices.
			DisposableExtensions.DisposeWith(this.WhenAnyValue(p => p.SelectedSystems).Where(lst => lst != null).Do(lst =>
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
			}).Subscribe(), _disposable);

			// True selects only enabled devices, and false clears every device.
			DisposableExtensions.DisposeWith(this.WhenAnyValue(p => p.IsSelectAll).Where(v => v != null).Do(v =>
			{
				foreach (var device in DeviceList)
				{
					device.IsSelected = v != null && v.Value && device.IsEnabled;
				}
			}).Subscribe(), _disposable);

			// Applies a Pandoras Box version to every device except `NotSupported` or `Offline`
			// ones, and does nothing while Widget Designer is active. Null values are filtered
			// out, so resetting the version to null changes nothing here.
			DisposableExtensions.DisposeWith(this.WhenAnyValue(p => p.SelectedPbVersion).Where(v => v != null).Do(v =>
			{
				if (IsPandorasBox == false)
				{
					return;
				}
				foreach (var systemEntity in DeviceList)
				{
					if (systemEntity.StatusValue == ActionStatus.NotSupported || systemEntity.StatusValue == ActionStatus.Offline)
					{
						continue;
					}

					// An empty version restores each device's earlier selection from
					// `SelectedSystems`, re-enables it and clears its status.
					if (string.IsNullOrEmpty(v))
					{
						// Addresses are compared by their string form.
						var wasSelected = SelectedSystems.FindIndex(d => d.Address.ToString().Equals(systemEntity.Address.ToString())) >= 0;
						systemEntity.IsEnabled = true;
						systemEntity.IsSelected = wasSelected;
						systemEntity.StatusValue = ActionStatus.None;
					}
					else
					{
						// "None" counts as available on every device; any other version needs an
						// exact match. For example, a device with {"A","B"} is Available, enabled
						// and selected for "B", but NotAvailable, disabled and deselected for "C".
						var isAvailable = v.Equals("None") || systemEntity.PbVersions.FirstOrDefault(pb => pb.Equals(v)) != null;
						systemEntity.StatusValue = isAvailable ? ActionStatus.Available : ActionStatus.NotAvailable;
						systemEntity.IsEnabled = isAvailable;
						systemEntity.IsSelected = isAvailable;
					}
				}
			}).Subscribe(), _disposable);

			// Same rules as the Pandoras Box handler, using `WdVersions`, and it is skipped while
			// Pandoras Box is active.
			DisposableExtensions.DisposeWith(this.WhenAnyValue(p => p.SelectedWdVersion).Where(v => v != null).Do(v =>
			{
				if (IsPandorasBox)
				{
					return;
				}
				foreach (var systemEntity in DeviceList)
				{
					if (systemEntity.StatusValue == ActionStatus.NotSupported || systemEntity.StatusValue == ActionStatus.Offline)
					{
						continue;
					}

					if (string.IsNullOrEmpty(v))
					{
						var wasSelected = SelectedSystems.FindIndex(d => d.Address.ToString().Equals(systemEntity.Address.ToString())) >= 0;
						systemEntity.IsEnabled = true;
						systemEntity.IsSelected = wasSelected;
						systemEntity.StatusValue = ActionStatus.None;
					}
					else
					{
						var isAvailable = v.Equals("None") || systemEntity.WdVersions.FirstOrDefault(wd => wd.Equals(v)) != null;
						systemEntity.StatusValue = isAvailable ? ActionStatus.Available : ActionStatus.NotAvailable;
						systemEntity.IsEnabled = isAvailable;
						systemEntity.IsSelected = isAvailable;
					}
				}
			}).Subscribe(), _disposable);

			// Not null-filtered, so it also runs once on subscription with the default set above.
			// It switches `IsPandorasBox` and re-checks every device against the version held for
			// the newly chosen application.
			DisposableExtensions.DisposeWith(this.WhenAnyValue(p => p.SelectedPbApplication).Do(val =>
			{
				var selectedApp = val.GetEnumValueFromDescription<PbApplications>();
				switch (selectedApp)
				{
					case PbApplications.PandorasBox:
						IsPandorasBox = true;
						foreach (var systemEntity in DeviceList)
						{
							if (systemEntity.StatusValue == ActionStatus.NotSupported || systemEntity.StatusValue == ActionStatus.Offline)
							{
								continue;
							}

							// Read before any entity is changed, so an empty version brings back
							// the selection as it stood in `SelectedSystems`.
							var wasSelected = SelectedSystems.FindIndex(d => d.Address.ToString().Equals(systemEntity.Address.ToString())) >= 0;
							if (string.IsNullOrEmpty(SelectedPbVersion))
							{
								systemEntity.IsEnabled = true;
								systemEntity.IsSelected = wasSelected;
								systemEntity.StatusValue = ActionStatus.None;
							}
							else
							{
								var isAvailable = SelectedPbVersion.Equals("None") ||
												  systemEntity.PbVersions.FirstOrDefault(pb => pb.Equals(SelectedPbVersion)) != null;
								systemEntity.StatusValue = isAvailable ? ActionStatus.Available : ActionStatus.NotAvailable;
								systemEntity.IsEnabled = isAvailable;
								systemEntity.IsSelected = isAvailable;
							}
						}

						break;

					case PbApplications.WidgetDesigner:
						IsPandorasBox = false;
						foreach (var systemEntity in DeviceList)
						{
							if (systemEntity.StatusValue == ActionStatus.NotSupported || systemEntity.StatusValue == ActionStatus.Offline)
							{
								continue;
							}

							var wasSelected = SelectedSystems.FindIndex(d => d.Address.ToString().Equals(systemEntity.Address.ToString())) >= 0;
							if (string.IsNullOrEmpty(SelectedWdVersion))
							{
								systemEntity.IsEnabled = true;
								systemEntity.IsSelected = wasSelected;
								systemEntity.StatusValue = ActionStatus.None;
							}
							else
							{
								var isAvailable = SelectedWdVersion.Equals("None") ||
												  systemEntity.WdVersions.FirstOrDefault(wd => wd.Equals(SelectedWdVersion)) != null;
								systemEntity.StatusValue = isAvailable ? ActionStatus.Available : ActionStatus.NotAvailable;
								systemEntity.IsEnabled = isAvailable;
								systemEntity.IsSelected = isAvailable;
							}
						}

						break;

					default:
						throw new ArgumentOutOfRangeException();
				}
			}).Subscribe(), _disposable);

			// Fires when any of the four inputs changes. Execution is allowed only when the active
			// application has a non-empty version and at least one system is selected, and it
			// stays false until the first value arrives.
			_canExecute = this
						  .WhenAnyValue(x => x.IsPandorasBox, x => x.SelectedPbVersion, x => x.SelectedWdVersion, x => x.SelectedSystems,
										(p, pbVersion, wdVersion, systems) => (p, pbVersion, wdVersion, systems))
						  .Select(tuple =>
						  {
							  var (isPb, selectedPbVersion, selectedWdVersion, selectedSystems) = tuple;
							  return isPb
										 ? !string.IsNullOrEmpty(selectedPbVersion) && selectedSystems.Count > 0
										 : !string.IsNullOrEmpty(selectedWdVersion) && selectedSystems.Count > 0;
						  })
						  .ObserveOnDispatcher()
						  .ToProperty(this, p => p.CanExecute, initialValue: false);

			// `ApplyAdditionalSettings` decides between the full settings message and a
			// version-only message for each selected device.
			OkCommand = ReactiveCommand.Create(() =>
			{
				var selectedApp = SelectedPbApplication.GetEnumValueFromDescription<PbApplications>();
				switch (selectedApp)
				{
					case PbApplications.PandorasBox:
						SendSetPandorasBox(SelectedSystems, SelectedPbVersion, ApplyAdditionalSettings);
						break;

					case PbApplications.WidgetDesigner:
						SendSetWidgetDesigner(SelectedSystems, SelectedWdVersion, ApplyAdditionalSettings);
						break;

					default:
						throw new ArgumentOutOfRangeException();
				}
			});
		}

		/// <summary>
		/// Builds a new list each time, so `RaiseAndSetIfChanged` sees a new reference and notifies
		/// the selection subscribers.
		/// </summary>
		private void DeviceSelectionChangeCallback()
		{
			SelectedSystems = DeviceList.Where(d => d.IsSelected).ToList();
		}

		/// <summary>
		/// Resets the dialog for a new run. A device stays enabled unless it is `NotSupported` or
		/// `Offline`, its progress goes to zero, and it is selected only if it is enabled and its
		/// address appears in `deviceIpList`.
		/// </summary>
		public void UpdateSelectedEntry(List<IPAddress> deviceIpList, HashSet<string> pbVersionList, HashSet<string> wdVersionList)
		{
			foreach (var device in DeviceList)
			{
				device.IsEnabled = device.StatusValue != ActionStatus.NotSupported && device.StatusValue != ActionStatus.Offline;
				device.Progress = 0d;
				if (device.StatusValue != ActionStatus.NotSupported && device.StatusValue != ActionStatus.Offline)
				{
					device.StatusValue = ActionStatus.None;
				}

				var isListed = deviceIpList.FirstOrDefault(address => address.ToString().Equals(device.Address.ToString())) !=
							   null;
				device.IsSelected = device.IsEnabled && isListed;
			}

			// Set before the application changes, so the application handler reads this new
			// selection as `wasSelected`.
			SelectedSystems = DeviceList.Where(d => d.IsSelected).ToList();
			SelectedPbApplication = PbSoftWares.First();
			// Null passes through the version handlers' filters, so clearing the versions leaves
			// the states set above as they are.
			SelectedPbVersion = null;
			SelectedWdVersion = null;

			// "None" is placed first; the version handlers treat it as available on every device.
			AvailablePbVersions = new ObservableCollection<string>("None".ToSingleItemEnumerable()
																		 .Concat(pbVersionList));
			AvailableWdVersions = new ObservableCollection<string>("None".ToSingleItemEnumerable()
																		 .Concat(wdVersionList));
		}

		/// <summary>
		/// Sends one message per device. `Select` is lazy, so each message is built as the loop
		/// reaches it, using the current mode, domain, auto-start and process-check values.
		/// </summary>
		private void SendSetPandorasBox(IEnumerable<PbSystemEntity> devices, string versionName, bool additionalSettings)
		{
			if (additionalSettings)
			{
				var messages = devices.Select(device =>
					_pbRemoteMessageUtil.GetSetPbSettingsMessage(device.Address, versionName, (int) PbMode, Domain,
						PbAutoStartDelay, PbAutoStart,
						IsCheckProcessEnable));
				foreach (var message in messages)
				{
					_pbRemoteUtil.SendMessage(message);
				}
			}
			else
			{
				var messages = devices.Select(device =>
					_pbRemoteMessageUtil.GetSetPbVersionMessage(device.Address, versionName));
				foreach (var message in messages)
				{
					_pbRemoteUtil.SendMessage(message);
				}
			}
		}

		/// <summary>
		/// Same pattern as the Pandoras Box sender; the chosen mode description is turned back into
		/// the `WdModes` enum and sent as its integer value.
		/// </summary>
		private void SendSetWidgetDesigner(IEnumerable<PbSystemEntity> devices, string versionName, bool additionalSettings)
		{
			if (additionalSettings)
			{
				var mode = WdMode.GetEnumValueFromDescription<WdModes>();
				var messages = devices.Select(device =>
					_pbRemoteMessageUtil.GetSetWdSettingsMessage(device.Address, versionName, (int) mode, WdAutoStartDelay,
						WdAutoStartEnabled));
				foreach (var message in messages)
				{
					_pbRemoteUtil.SendMessage(message);
				}
			}
			else
			{
				var messages = devices.Select(device =>
					_pbRemoteMessageUtil.GetSetWdVersionMessage(device.Address, versionName));
				foreach (var message in messages)
				{
					_pbRemoteUtil.SendMessage(message);
				}
			}
		}

		#region Properties

		private List<PbSystemEntity> _selectedSystems;
		private string _selectedPbApplication;
		private string _selectedPbVersion;
		private string _selectedWdVersion;
		private ObservableCollection<string> _availablePbVersions;
		private ObservableCollection<string> _availableWdVersions;
		private bool? _isSelectAll;
		private bool _applyAdditionalSettings;
		/// <summary>
		/// Assigned in the constructor from the `CanExecute` pipeline.
		/// </summary>
		private readonly ObservableAsPropertyHelper<bool> _canExecute;

		public ReactiveCommand<Unit, Unit> OkCommand { get; }

		public bool CanExecute => _canExecute.Value;

		/// <summary>
		/// Read-only view of `_deviceEntityCache`, filled on the dispatcher.
		/// </summary>
		public ReadOnlyObservableCollection<PbSystemEntity> DeviceList { get; }

		/// <summary>
		/// Descriptions of the first two `PbApplications` values.
		/// </summary>
		public IEnumerable<string> PbSoftWares { get; }

		/// <summary>
		/// Every `PbMode` value, as an untyped array for binding.
		/// </summary>
		public Array PbModes { get; }

		private bool _isPandorasBox;

		public bool IsPandorasBox
		{
			get => _isPandorasBox;
			set => this.RaiseAndSetIfChanged(ref _isPandorasBox, value);
		}

		/// <summary>
		/// Null means only part of the list is selected.
		/// </summary>
		public bool? IsSelectAll
		{
			get => _isSelectAll;
			set => this.RaiseAndSetIfChanged(ref _isSelectAll, value);
		}

		public bool ApplyAdditionalSettings
		{
			get => _applyAdditionalSettings;
			set => this.RaiseAndSetIfChanged(ref _applyAdditionalSettings, value);
		}

		private PbMode _pbMode = PbMode.Master;

		public PbMode PbMode
		{
			get => _pbMode;
			set => this.RaiseAndSetIfChanged(ref _pbMode, value);
		}

		private int _domain;


		public int Domain
		{
			get => _domain;
			set => this.RaiseAndSetIfChanged(ref _domain, value);
		}

		private bool _pbAutoStart;

		public bool PbAutoStart
		{
			get => _pbAutoStart;
			set => this.RaiseAndSetIfChanged(ref _pbAutoStart, value);
		}

		private int _pbAutoStartDelay;

		public int PbAutoStartDelay
		{
			get => _pbAutoStartDelay;
			set => this.RaiseAndSetIfChanged(ref _pbAutoStartDelay, value);
		}

		private bool _isCheckProcessEnable;

		public bool IsCheckProcessEnable
		{
			get => _isCheckProcessEnable;
			set => this.RaiseAndSetIfChanged(ref _isCheckProcessEnable, value);
		}

		public IEnumerable<string> WdModes { get; }

		private string _wdMode;

		public string WdMode
		{
			get => _wdMode;
			set => this.RaiseAndSetIfChanged(ref _wdMode, value);
		}

		private bool _wdAutoStartEnabled;

		public bool WdAutoStartEnabled
		{
			get => _wdAutoStartEnabled;
			set => this.RaiseAndSetIfChanged(ref _wdAutoStartEnabled, value);
		}

		private int _wdAutoStartDelay;

		public int WdAutoStartDelay
		{
			get => _wdAutoStartDelay;
			set => this.RaiseAndSetIfChanged(ref _wdAutoStartDelay, value);
		}

		/// <summary>
		/// Replaced as a whole list rather than changed in place, because subscribers react only to
		/// a new reference.
		/// </summary>
		public List<PbSystemEntity> SelectedSystems
		{
			get => _selectedSystems;
			set => this.RaiseAndSetIfChanged(ref _selectedSystems, value);
		}

		public string SelectedPbApplication
		{
			get => _selectedPbApplication;
			set => this.RaiseAndSetIfChanged(ref _selectedPbApplication, value);
		}

		public string SelectedPbVersion
		{
			get => _selectedPbVersion;
			set => this.RaiseAndSetIfChanged(ref _selectedPbVersion, value);
		}

		public string SelectedWdVersion
		{
			get => _selectedWdVersion;
			set => this.RaiseAndSetIfChanged(ref _selectedWdVersion, value);
		}

		public ObservableCollection<string> AvailablePbVersions
		{
			get => _availablePbVersions;
			set => this.RaiseAndSetIfChanged(ref _availablePbVersions, value);
		}

		public ObservableCollection<string> AvailableWdVersions
		{
			get => _availableWdVersions;
			set => this.RaiseAndSetIfChanged(ref _availableWdVersions, value);
		}

		#endregion Properties

		/// <summary>
		/// Gives focus back to the dialog's owner, if it has one.
		/// </summary>
		public void OnClosing(SelectVersionDialog dialog)
		{
			dialog.Owner?.Activate();
		}

		/// <summary>
		/// Ends the cache, binding and property subscriptions together.
		/// </summary>
		public void Dispose()
		{
			_disposable.Dispose();
		}
	}
}
