/*
 * Lets the user choose up to four network adapters and four disk drives for an info section, and
 * saves each choice through the config provider. The constructor builds each choice list with a
 * "None" entry first, restores the saved choices by matching names, and then subscribes to all
 * eight selection properties so that later changes are saved to their slots 0 to 3. Choosing in
 * the first adapter slot also calls the reinitialize callback. All subscriptions are held in one
 * CompositeDisposable, which Dispose releases.
 */
using Sellaza.Core;
using Sellaza.Core.Models;
using PB_Menu.Util.ConfigProviders;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace PB_Menu.ViewModels;
public class InfoSectionConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel, IDisposable
{
	/// <summary>
	/// Holds the eight selection subscriptions. Disposing it stops all saving.
	/// </summary>
	private readonly CompositeDisposable _disposable = [];

	public InfoSectionConfigurationViewModel(IInfoSectionServiceProvider config, ReadOnlyObservableCollection<NetworkInfo> networkAdapters, ReadOnlyObservableCollection<DriveSizeInfo> driveSizeInfos, Action<NetworkInfo> reinitializePbAuto)
	{
		// ToList takes a snapshot of networkAdapters, so adapters added to the source collection
		// later do not appear here. The "None" entry gives a slot with no usable saved adapter
		// something to select.
		Adapters = new NetworkInfo() { AdapterName = "None" }.ToSingleItemEnumerable().Concat(networkAdapters).ToList();
		foreach (var adapter in config.InfoSectionAdapters.Items)
		{
			// Matching is by exact name. If a saved adapter is no longer present, this gives null
			// and UpdateAdapterSelection falls back to the "None" entry.
			var matchingAdapter = Adapters.FirstOrDefault(x => x.AdapterName.Equals(adapter.AdapterName));
			// A saved Index outside 0 to 3 matches no case in the switch and is ignored.
			UpdateAdapterSelection(adapter.Index, matchingAdapter);
		}
		// The selections are restored before this subscription starts. WhenAnyValue emits the
		// current value at once, so a restored adapter is saved again and the callback runs once
		// at startup, after the dispatcher hop.
		this.WhenAnyValue(p => p.SelectedAdapter1)
			.Where(sd => sd != null && !string.IsNullOrEmpty(sd.AdapterName))
			.ObserveOnDispatcher()
			.Do(sa =>
			{
				// The save for slot 0 happens before the callback, and slot 0 is the only slot
				// that calls it.
				config.SaveInfoSectionAdapter(0, sa.AdapterName);
				reinitializePbAuto.Invoke(sa);
			})
			.Subscribe()
			.DisposeWith(_disposable);
		this.WhenAnyValue(p => p.SelectedAdapter2)
			.Where(sd => sd != null && !string.IsNullOrEmpty(sd.AdapterName))
			.ObserveOnDispatcher()
			.Do(sa => config.SaveInfoSectionAdapter(1, sa.AdapterName))
			.Subscribe()
			.DisposeWith(_disposable);
		this.WhenAnyValue(p => p.SelectedAdapter3)
			.Where(sd => sd != null && !string.IsNullOrEmpty(sd.AdapterName))
			.ObserveOnDispatcher()
			.Do(sa => config.SaveInfoSectionAdapter(2, sa.AdapterName))
			.Subscribe()
			.DisposeWith(_disposable);
		this.WhenAnyValue(p => p.SelectedAdapter4)
			.Where(sd => sd != null && !string.IsNullOrEmpty(sd.AdapterName))
			.ObserveOnDispatcher()
			.Do(sa => config.SaveInfoSectionAdapter(3, sa.AdapterName))
			.Subscribe()
			.DisposeWith(_disposable);
		// Uses the same snapshot-and-"None" scheme as the adapters, keyed on DisplayName.
		DriveInfos = new DriveSizeInfo() { DisplayName = "None" }.ToSingleItemEnumerable().Concat(driveSizeInfos).ToList();
		foreach (var drive in config.InfoSectionDrives.Items)
		{
			var matchingDrive = DriveInfos.FirstOrDefault(x => x.DisplayName.Equals(drive.DisplayName));
			UpdateDriveSelection(drive.Index, matchingDrive);
		}
		// Unlike the adapter streams, the drive streams do not move to the dispatcher and only
		// filter out null. A save therefore runs on whichever thread set the property, and
		// choosing "None" also saves the name "None".
		this.WhenAnyValue(p => p.SelectedDrive1)
			.Where(sd => sd != null)
			.Do(sd => config.SaveInfoSectionDiskDrives(0, sd.DisplayName))
			.Subscribe()
			.DisposeWith(_disposable);
		this.WhenAnyValue(p => p.SelectedDrive2)
			.Where(sd => sd != null)
			.Do(sd => config.SaveInfoSectionDiskDrives(1, sd.DisplayName))
			.Subscribe()
			.DisposeWith(_disposable);
		this.WhenAnyValue(p => p.SelectedDrive3)
			.Where(sd => sd != null)
			.Do(sd => config.SaveInfoSectionDiskDrives(2, sd.DisplayName))
			.Subscribe()
			.DisposeWith(_disposable);
		this.WhenAnyValue(p => p.SelectedDrive4)
			.Where(sd => sd != null)
			.Do(sd => config.SaveInfoSectionDiskDrives(3, sd.DisplayName))
			.Subscribe()
			.DisposeWith(_disposable);
	}

	/// <summary>
	/// Turns a saved slot index into the matching adapter property. A null info falls back to the
	/// "None" entry, for example when index 2 has no matching adapter.
	/// </summary>
	private void UpdateAdapterSelection(int index, NetworkInfo? info)
	{
		switch (index)
		{
			case 0:
				SelectedAdapter1 = info ?? Adapters.FirstOrDefault(x => x.AdapterName.Equals("None"));
				break;
			case 1:
				SelectedAdapter2 = info ?? Adapters.FirstOrDefault(x => x.AdapterName.Equals("None"));
				break;
			case 2:
				SelectedAdapter3 = info ?? Adapters.FirstOrDefault(x => x.AdapterName.Equals("None"));
				break;
			case 3:
				SelectedAdapter4 = info ?? Adapters.FirstOrDefault(x => x.AdapterName.Equals("None"));
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Does the same for drives as UpdateAdapterSelection does for adapters, with the same fallback
	/// to "None" and the same handling of unknown indexes.
	/// </summary>
	private void UpdateDriveSelection(int index, DriveSizeInfo? info)
	{
		switch (index)
		{
			case 0:
				SelectedDrive1 = info ?? DriveInfos.FirstOrDefault(x => x.DisplayName.Equals("None"));
				break;
			case 1:
				SelectedDrive2 = info ?? DriveInfos.FirstOrDefault(x => x.DisplayName.Equals("None"));
				break;
			case 2:
				SelectedDrive3 = info ?? DriveInfos.FirstOrDefault(x => x.DisplayName.Equals("None"));
				break;
			case 3:
				SelectedDrive4 = info ?? DriveInfos.FirstOrDefault(x => x.DisplayName.Equals("None"));
				break;
			default:
				break;
		}
	}

	// Drives

	public IEnumerable<DriveSizeInfo> DriveInfos { get; }

	private DriveSizeInfo? _selectedDrive1;
	public DriveSizeInfo? SelectedDrive1
	{
		get => _selectedDrive1;
		set => this.RaiseAndSetIfChanged(ref _selectedDrive1, value);
	}

	private DriveSizeInfo? _selectedDrive2;
	public DriveSizeInfo? SelectedDrive2
	{
		get => _selectedDrive2;
		set => this.RaiseAndSetIfChanged(ref _selectedDrive2, value);
	}

	private DriveSizeInfo? _selectedDrive3;
	public DriveSizeInfo? SelectedDrive3
	{
		get => _selectedDrive3;
		set => this.RaiseAndSetIfChanged(ref _selectedDrive3, value);
	}

	private DriveSizeInfo? _selectedDrive4;
	public DriveSizeInfo? SelectedDrive4
	{
		get => _selectedDrive4;
		set => this.RaiseAndSetIfChanged(ref _selectedDrive4, value);
	}

	// Adapters

	public IEnumerable<NetworkInfo> Adapters { get; }

	private NetworkInfo? _selectedAdapter1;
	public NetworkInfo? SelectedAdapter1
	{
		get => _selectedAdapter1;
		set => this.RaiseAndSetIfChanged(ref _selectedAdapter1, value);
	}

	private NetworkInfo? _selectedAdapter2;
	public NetworkInfo? SelectedAdapter2
	{
		get => _selectedAdapter2;
		set => this.RaiseAndSetIfChanged(ref _selectedAdapter2, value);
	}

	private NetworkInfo? _selectedAdapter3;
	public NetworkInfo? SelectedAdapter3
	{
		get => _selectedAdapter3;
		set => this.RaiseAndSetIfChanged(ref _selectedAdapter3, value);
	}

	private NetworkInfo? _selectedAdapter4;
	public NetworkInfo? SelectedAdapter4
	{
		get => _selectedAdapter4;
		set => this.RaiseAndSetIfChanged(ref _selectedAdapter4, value);
	}

	/// <summary>
	/// After this call, changing a selection no longer saves it or calls the reinitialize callback.
	/// </summary>
	public void Dispose()
	{
		_disposable.Dispose();
	}
}
