/*
 * Keeps a read-only page of device tiles in step with a shared device cache and lays the tiles out
 * in a grid. The constructor subscribes to devices whose PageNames holds this page's Id and turns
 * each add, remove, update or refresh into a change on a private cache of device view models. Two
 * sorted, dispatcher-bound lists are fed from that private cache: one with every device and one
 * with PbSystem devices only. The full list drives the grid layout, which is recomputed after each
 * batch and whenever the panel width changes. Selection by rectangle, the context menu and
 * double-click VNC all work on that list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using Sellaza.Net.Util;
using DynamicData;
using PB_ServerManagement.MenuItems;
using PB_ServerManagement.Models;
using PB_ServerManagement.Utils;
using PB_ServerManagement.ViewModels.DeviceViewModels;
using ReactiveUI;

namespace PB_ServerManagement.ViewModels
{
	/// <summary>
	/// Page view model whose IsEditable stays false from construction; it owns its subscriptions
	/// and must be disposed to stop receiving device changes.
	/// </summary>
	public class ReadOnlyPageViewModel : ReactiveObject, IPageViewModel, IDisposable
	{
		/// <summary>
		/// Collects the three cache subscriptions made in the constructor so Dispose can end them
		/// together.
		/// </summary>
		private readonly CompositeDisposable _disposable = new CompositeDisposable();

		private readonly IObservableCache<Page, Guid> _pageCache;
		private readonly PageUtil _pageUtil;
		/// <summary>
		/// View models keyed by device Id, so an update or removal for a device finds the view
		/// model built when it was added.
		/// </summary>
		private readonly SourceCache<IDeviceViewModel, Guid> _deviceVmCache = new SourceCache<IDeviceViewModel, Guid>(x => x.Id);
		/// <summary>
		/// The stored callbacks and utilities are not used by this class itself; they are handed to
		/// each DeviceContextMenu it builds.
		/// </summary>
		private readonly Action<IDeviceViewModel, Guid, bool> _addOrMoveToPageCallback;
		private readonly Action<Guid> _deleteDeviceCallback;
		private readonly DeviceUtil _deviceUtil;
		private readonly VncUtil _vncUtil;
		private readonly PbRemoteUtil _pbRemoteUtil;
		private readonly PbRemoteMessageUtil _messageUtil;
		private readonly ToolsUtil _toolsUtil;

		private string _header;
		private bool _isEditable;
		/// <summary>
		/// Last width given through PanelSize; CheckPositions reads it to work out the column
		/// count.
		/// </summary>
		private double _panelSize;

		public ReadOnlyObservableCollection<IDeviceViewModel> DeviceViewModels { get; }
		public ReadOnlyObservableCollection<IDeviceViewModel> PbSystemDeviceViewModels { get; }

		public ReadOnlyPageViewModel(Page page, IObservableCache<DeviceBase, Guid> deviceCache, IObservableCache<Page, Guid> pageCache,
			PageUtil pageUtil, Action<IDeviceViewModel, Guid, bool> addOrMoveToPageCallback, Action<Guid> deleteDeviceCallback,
			DeviceUtil deviceUtil, VncUtil vncUtil, PbRemoteUtil pbRemoteUtil, PbRemoteMessageUtil messageUtil, ToolsUtil toolsUtil, Action<Guid, Guid, Point, bool, bool> updateDevicePosition,
			Action deviceSelectionChangeCallback, Func<IPAddress, bool> pingOk, NetworkUtil networkUtil
			)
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
			IsEditable = false;

			// The filter keeps only devices assigned to this page, so a device dropped from the
			// page arrives here as a Remove. Changes are applied on the dispatcher because the
			// resulting lists are bound to the UI.
			deviceCache.Connect(d => d.PageNames != null && d.PageNames.ContainsKey(Id))
				.ObserveOnDispatcher()
				.Subscribe(changes =>
				{
					// Edit applies the whole change set as one batch, so the sorted and bound
					// lists downstream see a single update per incoming set.
					_deviceVmCache.Edit(updater =>
					{
						foreach (var change in changes)
						{
							switch (change.Reason)
							{
								case ChangeReason.Add:
									if (change.Current.PageNames.ContainsKey(Id))
									{
										// A newly added device starts at the origin on this page;
										// CheckPositions later places it on its grid cell.
										change.Current.PageNames[Id] = new Point(0.0,0.0);
									}
									Console.WriteLine(_panelSize);
										// TCP devices get the generic view model, and every other
										// device gets the PbSystem view model. Only PbSystem
										// devices appear in PbSystemDeviceViewModels.
										var newVm = change.Current.IsTcpDevice
											? (IDeviceViewModel) new GenericTcpDeviceViewModel(change.Current,
												this, updateDevicePosition,
												deviceSelectionChangeCallback, pingOk, vncUtil, networkUtil)
											: (IDeviceViewModel) new PbSystemDeviceViewModel(change.Current, this,
												vncUtil, updateDevicePosition,
												deviceSelectionChangeCallback,null,networkUtil);
										
										// Any type other than PandorasBox is replaced with
										// PandorasBoxServer4RU, so a view model on this page only
										// ever carries one of those two types.
										if (newVm.DeviceType != DeviceTypes.PandorasBox) newVm.DeviceType = DeviceTypes.PandorasBoxServer4RU;
										
										newVm.Alias = newVm.MachineName;
									updater.AddOrUpdate(newVm);
									break;
								case ChangeReason.Remove:
									// Lookup guards against a remove for a device that never got a
									// view model. The selection callback runs only when a view
									// model was actually removed.
									var removeOptional = updater.Lookup(change.Current.Id);
									if (removeOptional.HasValue)
									{
										updater.Remove(removeOptional.Value.Id);
										deviceSelectionChangeCallback();
									}
									break;
								case ChangeReason.Update:
								case ChangeReason.Refresh:
									// Update and Refresh copy the same fields. Alias is
									// overwritten with MachineName on every update, as it is on
									// add.
									var refreshOptional = updater.Lookup(change.Current.Id);
									if (refreshOptional.HasValue)
									{
										refreshOptional.Value.Alias = change.Current.MachineName;
										refreshOptional.Value.MachineName = change.Current.MachineName;
										refreshOptional.Value.Address = change.Current.IpAddress;
										refreshOptional.Value.MacAddress = change.Current.MacAddress;
										refreshOptional.Value.IconPath = change.Current.IconPath;
										refreshOptional.Value.PageNames = change.Current.PageNames;
										refreshOptional.Value.IsOnline = change.Current.IsOnline;

										// Each text field on a PbSystem view model becomes "---"
										// only when the device is online and the source value is
										// null or empty. When the device is offline, the source
										// value is copied as it is, even if it is empty. Example:
										// online with an empty GpuName gives "---"; offline with
										// an empty GpuName gives an empty string.
										if (refreshOptional.Value is PbSystemDeviceViewModel vm)
										{
											vm.NetworkConnectionSpeed =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.NetworkConnectionSpeed)
													? "---"
													: change.Current.NetworkConnectionSpeed;
											vm.GpuName = refreshOptional.Value.IsOnline &&
											             string.IsNullOrEmpty(change.Current.GpuName)
												? "---"
												: change.Current.GpuName;
											vm.GraphicsCardDriverVersion =
												refreshOptional.Value.IsOnline && string.IsNullOrEmpty(
													change.Current.GraphicsCardDriverVersion)
													? "---"
													: change.Current.GraphicsCardDriverVersion;
											vm.Status = refreshOptional.Value.IsOnline &&
											            string.IsNullOrEmpty(change.Current.Status)
												? "---"
												: change.Current.Status;
											vm.PbVersion = refreshOptional.Value.IsOnline &&
											               string.IsNullOrEmpty(change.Current.PbVersion)
												? "---"
												: change.Current.PbVersion;
											vm.WdStatus = refreshOptional.Value.IsOnline &&
											              string.IsNullOrEmpty(change.Current.WdStatus)
												? "---"
												: change.Current.WdStatus;
											vm.WdVersion = refreshOptional.Value.IsOnline &&
											               string.IsNullOrEmpty(change.Current.WdVersion)
												? "---"
												: change.Current.WdVersion;
											vm.AvailableDiskSpace =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.AvailableDiskSpace)
													? "---"
													: change.Current.AvailableDiskSpace;
											vm.OutputResolution1 =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.OutputResolution1)
													? "---"
													: change.Current.OutputResolution1;
											vm.OutputResolution2 =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.OutputResolution2)
													? "---"
													: change.Current.OutputResolution2;
											vm.OutputResolution3 =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.OutputResolution3)
													? "---"
													: change.Current.OutputResolution3;
											vm.OutputResolution4 =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.OutputResolution4)
													? "---"
													: change.Current.OutputResolution4;
											vm.OutputResolution5 =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.OutputResolution5)
													? "---"
													: change.Current.OutputResolution5;
											vm.OutputResolution6 =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.OutputResolution6)
													? "---"
													: change.Current.OutputResolution6;
											vm.OutputResolution7 =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.OutputResolution7)
													? "---"
													: change.Current.OutputResolution7;
											vm.OutputResolution8 =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.OutputResolution8)
													? "---"
													: change.Current.OutputResolution8;
											vm.MosaicActivated =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.MosaicActivated)
													? "---"
													: change.Current.MosaicActivated;
											vm.DpiScalingForced =
												refreshOptional.Value.IsOnline &&
												string.IsNullOrEmpty(change.Current.DpiScalingForced)
													? "---"
													: change.Current.DpiScalingForced;
											vm.Fps = refreshOptional.Value.IsOnline &&
											         string.IsNullOrEmpty(change.Current.Fps)
												? "---"
												: change.Current.Fps;
											vm.Domain = refreshOptional.Value.IsOnline &&
											            string.IsNullOrEmpty(change.Current.Domain)
												? "---"
												: change.Current.Domain;
											vm.OsVersion = refreshOptional.Value.IsOnline &&
											               string.IsNullOrEmpty(change.Current.OsVersion)
												? "---"
												: change.Current.OsVersion;
											vm.MenuVersion = refreshOptional.Value.IsOnline &&
											                 string.IsNullOrEmpty(change.Current.MenuVersion)
												? "---"
												: change.Current.MenuVersion;
										}

										// Refresh re-emits the item so the sort and bound lists
										// re-evaluate it, for instance when its Address has
										// changed.
										updater.Refresh(refreshOptional.Value.Id);
									}

									break;
							}
						}
					});
				})

				.DisposeWith(_disposable);

			// The sort key is the address as text, so the order follows string comparison rather
			// than numeric IP order. The values 100 and 25 are the reset thresholds of Sort and
			// Bind.
			_deviceVmCache.Connect()
				.ObserveOnDispatcher()
				.Sort(DeviceViewModelComparer.Ascending(d => d.Address.ToString()), SortOptimisations.None, 100)
				.Bind(out var deviceVms, 25)
				// Runs after the bound list holds the whole batch, so the layout is computed once
				// per change set rather than per device.
				.Subscribe(_ => CheckPositions())
				.DisposeWith(_disposable);

			DeviceViewModels = deviceVms;

			// A second view of the same cache filtered to PbSystem view models. It has no layout
			// step, so positions come only from the full list.
			_deviceVmCache.Connect(d => d is PbSystemDeviceViewModel)
				.ObserveOnDispatcher()
				.Sort(DeviceViewModelComparer.Ascending(d => d.Address.ToString()), SortOptimisations.None, 100)
				.Bind(out var deviceSystemVms, 25)
				.Subscribe()
				.DisposeWith(_disposable);

			PbSystemDeviceViewModels = deviceSystemVms;

			// Double-clicking a row starts that device's VNC connect command. Subscribing is what
			// makes the command run.
			RowDoubleClickCommand = ReactiveCommand.Create<IDeviceViewModel>(selectedDevice =>
				selectedDevice.VncConnectCommand.Execute().Subscribe());
		}

		/// <summary>
		/// The page's Id, used as the key into every device's PageNames dictionary.
		/// </summary>
		public Guid Id { get; }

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
		/// Returns null when nothing is selected. Otherwise it passes the deferred Where query, so
		/// the menu sees the selection as it stands whenever it enumerates the devices.
		/// </summary>
		public DeviceContextMenu GetDeviceContextMenu()
		{
			var selectedDevices = DeviceViewModels.Where(d => d.IsSelected);
			return selectedDevices.Count() > 0 ? new DeviceContextMenu(selectedDevices, this, _pageCache, _deviceUtil,
				_vncUtil, _pbRemoteUtil, _messageUtil, _pageUtil, _toolsUtil, _addOrMoveToPageCallback,
				_deleteDeviceCallback) : null;
		}

		public ReactiveCommand<IDeviceViewModel, Unit> RowDoubleClickCommand { get; }

		public Point CurrentMousePosition { get; set; }

		/// <summary>
		/// Setting the width raises no change notification and always triggers a new layout, even
		/// when the value is unchanged.
		/// </summary>
		public double PanelSize
		{
			get => _panelSize;
			set
			{
				_panelSize = value;
				CheckPositions();
			}
		}

		private void CheckPositions()
		{
			// Each column is 170 units wide after a 32-unit margin. Example: a width of 700 gives
			// floor(668 / 170) = 3 columns. Any width below 202 gives zero or fewer columns, and
			// then no positions are changed.
			var columns = System.Convert.ToInt32(Math.Floor((_panelSize - 32) / 170.0));
			if (columns > 0)
			{
				// The decimal cast avoids integer division before Ceiling. Example: 10 devices in
				// 3 columns gives ceil(3.33) = 4 rows.
				var rows = (int) Math.Ceiling((decimal) DeviceViewModels.Count / columns);
				for (var row = 0; row < rows; row++)
				{
					for (var col = 0; col < columns; col++)
					{
						// The last row may be partial. With 10 devices in 3 columns, index 9 goes
						// to (0, 510) and the method returns at index 10.
						if (row * columns + col >= DeviceViewModels.Count) return;
						// Devices are placed row by row in the sorted order of DeviceViewModels,
						// so a change to the sort order moves tiles on the grid.
						DeviceViewModels[row * columns + col].PageNames[Id] =
							new Point(col * 170,
								row * 170);
					}
				}
			}
		}

		/// <summary>
		/// Treats each tile as a 154-unit square at its PageNames position on this page. With
		/// reverse set, any tile that touches or overlaps the rectangle is selected; otherwise only
		/// tiles lying wholly inside it are. Example: for rect (0,0,200,200), a tile at (100,100)
		/// ends at 254, so it is selected only with reverse.
		/// </summary>
		public void SelectDevicesInRect(Rect rect, bool reverse)
		{
			var deviceVms = reverse
				? DeviceViewModels.Where(d => !(d.PageNames[Id].X + 154.0 < rect.X ||
				                               d.PageNames[Id].X > rect.X + rect.Width ||
				                               d.PageNames[Id].Y > rect.Y + rect.Height ||
				                               d.PageNames[Id].Y + 154.0 < rect.Y)).ToList()
				: DeviceViewModels.Where(d => d.PageNames[Id].X >= rect.X &&
				                              d.PageNames[Id].X <= rect.X + rect.Width &&
				                              d.PageNames[Id].Y >= rect.Y &&
				                              d.PageNames[Id].Y <= rect.Y + rect.Height &&
				                              d.PageNames[Id].X + 154.0 >= rect.X &&
				                              d.PageNames[Id].X + 154.0 <=
				                              rect.X + rect.Width &&
				                              d.PageNames[Id].Y + 154.0 >= rect.Y &&
				                              d.PageNames[Id].Y + 154.0 <=
				                              rect.Y + rect.Height).ToList();

			// Selection is only ever added here; devices outside the rectangle keep whatever
			// IsSelected value they already had.
			deviceVms.ForEach(d => d.IsSelected = true);
		}

		/// <summary>
		/// Ends the three cache subscriptions, after which device changes no longer reach this
		/// page.
		/// </summary>
		public void Dispose()
		{
			_disposable.Dispose();
		}
	}
}
