/*
 * Holds the state of a dialog that exports the properties of the selected devices to a CSV file.
 * The constructor mirrors a shared device cache, filtered to non-TCP devices on the active page,
 * into a local cache of PbSystemEntity keyed by IP address, and binds it as the sorted DeviceList
 * for the view. Selection changes reach DeviceSelectionChangeCallback and are republished as
 * SelectedSystems. That list drives both the tri-state IsSelectAll and CanExecute, and IsSelectAll
 * set to true or false selects or clears the enabled devices. OkCommand writes the file on a
 * background task to the folder chosen through BrowseCommand, and Dispose ends every subscription
 * held in one CompositeDisposable.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using DynamicData;
using DynamicData.Binding;
using Microsoft.WindowsAPICodePack.Dialogs;
using PB_ServerManagement.Models;
using PB_ServerManagement.Views;
using Sellaza.Core;
using Sellaza.Log;
using ReactiveUI;

namespace PB_ServerManagement.ViewModels
{
    public class GatherPropertiesViewModel : ReactiveObject, IDisposable
    {
        #region Member

        /// <summary>
        /// Collects every subscription the constructor creates, so Dispose can end them all at
        /// once.
        /// </summary>
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private static readonly ILog Log = LogManager.GetLog(typeof(GatherPropertiesViewModel));
        /// <summary>
        /// Keyed by the entity's Address. Remove and update changes look entries up by the source
        /// device's IpAddress, so the two must agree.
        /// </summary>
        private readonly SourceCache<PbSystemEntity, System.Net.IPAddress> _deviceEntityCache;

        private string _selectedSeparator;
        private string _csvFolderPath;
        private string _customSeparatorChar;
        private bool _includeHeaders;
        private readonly ObservableAsPropertyHelper<bool> _canExecute;
        /// <summary>
        /// Always replaced by a new list rather than changed in place. RaiseAndSetIfChanged
        /// compares lists by reference, so mutating the same list would raise no change.
        /// </summary>
        private List<PbSystemEntity> _selectedSystems;
        /// <summary>
        /// Null stands for a partial selection, shown as the indeterminate state of a select-all
        /// checkbox.
        /// </summary>
        private bool? _isSelectAll;

        #endregion

        #region Construction

        public GatherPropertiesViewModel(Func<Guid> getActivePageId, IObservableCache<DeviceBase, Guid> deviceCache)
        {
            // The choices are enum descriptions rather than enum values, with NotSet left out.
            // SelectedSeparator, CanExecute and GetSeparator all compare or convert these
            // description strings, and the first one listed becomes the default.
            Separators = Enum.GetValues(typeof(CsvSeparator))
                .Cast<CsvSeparator>()
                .Where(s => !s.Equals(CsvSeparator.NotSet))
                .Select(v => EnumExtensions.GetDescriptionFromEnumValue(v));
            SelectedSeparator = Separators.First();

            _deviceEntityCache = new SourceCache<PbSystemEntity, System.Net.IPAddress>(d => d.Address);

            // The filter calls getActivePageId for each device it checks and keeps only non-TCP
            // devices whose PageNames contain that id.
            deviceCache
                .Connect(d => !d.IsTcpDevice && d.PageNames != null && d.PageNames.ContainsKey(getActivePageId()))
                .ObserveOnDispatcher()
                .Subscribe(changes =>
                {
                    // Edit applies the whole change set as one batch, so the sorted binding below
                    // sees a single update.
                    _deviceEntityCache.Edit(updater =>
                    {
                        foreach (var c in changes)
                        {
                            switch (c.Reason)
                            {
                                case ChangeReason.Add:
                                    // Each entity receives the callback so that its selection
                                    // changes can be reported back to this view model.
                                    updater.AddOrUpdate(new PbSystemEntity(c.Current, DeviceSelectionChangeCallback));
                                    break;

                                // A removed device stays in the list and is only disabled,
                                // deselected and marked Offline.
                                case ChangeReason.Remove:

                                    var entry = updater.Lookup(c.Current.IpAddress);

                                    if (entry.HasValue)
                                    {
                                        entry.Value.IsEnabled = false;
                                        entry.Value.IsSelected = false;
                                        entry.Value.StatusValue = ActionStatus.Offline;
                                    }

                                    break;

                                // Copies the address, name and versions onto the existing entity.
                                // A device not yet in the local cache is added as a new entity
                                // instead.
                                case ChangeReason.Update:
                                case ChangeReason.Refresh:

                                    var existingDevice = updater.Lookup(c.Current.IpAddress);

                                    if (existingDevice.HasValue)
                                    {
                                        existingDevice.Value.Address = c.Current.IpAddress;
                                        existingDevice.Value.MachineName = c.Current.Alias;
                                        existingDevice.Value.PbVersion = c.Current.PbVersion;
                                        existingDevice.Value.WdVersion = c.Current.WdVersion;

                                        // An offline device is disabled and deselected here.
                                        // Coming back online does not set IsEnabled again in this
                                        // handler.
                                        if (!c.Current.IsOnline)
                                        {
                                            existingDevice.Value.IsEnabled = false;
                                            existingDevice.Value.IsSelected = false;
                                            existingDevice.Value.StatusValue = ActionStatus.Offline;
                                        }
                                    }
                                    else
                                    {
                                        updater.AddOrUpdate(new PbSystemEntity(c.Current, DeviceSelectionChangeCallback));
                                    }

                                    break;
                            }
                        }
                    });
                })
                .DisposeWith(_disposable);

            _deviceEntityCache
                .Connect()
                .ObserveOnDispatcher()
                .Sort(PbSystemEntityComparer.Ascending(t => t.Address.ToString()), resetThreshold: 100)
                .Bind(out ReadOnlyObservableCollection<PbSystemEntity> data, 25)
                .Subscribe()
                .DisposeWith(_disposable);

            // The collection fills as the dispatcher delivers changes, so it may still be empty
            // when it is read next. All over an empty list returns true.
            DeviceList = data;

            // Enable 'Select all' when all visible devices are selected
            IsSelectAll = DeviceList.All(d => d.IsSelected);

            // Maps the selection count to the tri-state. Zero gives false, a count equal to
            // DeviceList.Count gives true, and anything else gives null. Disabled devices are
            // counted in DeviceList, so with 5 devices, one offline and 4 selected, the result is
            // null.
            this.WhenAnyValue(p => p.SelectedSystems)
                .Where(lst => lst != null)
                .Do(lst =>
                {
                    if (lst.Count == 0)
                    {
                        IsSelectAll = false;
                        return;
                    }

                    if (lst.Count == DeviceList.Count)
                    {
                        IsSelectAll = true;
                        return;
                    }

                    IsSelectAll = null;
                })
                .Subscribe()
                .DisposeWith(_disposable);

            // Only true or false is applied to the devices. Null, the partial state, leaves each
            // device's selection as it is.
            this.WhenAnyValue(p => p.IsSelectAll)
                .Where(v => v.HasValue)
                .Do(v =>
                {
                    foreach (var device in DeviceList.Where(d => d.IsEnabled))
                    {
                        // The Where above and the loop filter already ensure HasValue and
                        // IsEnabled, so each device gets v.Value.
                        device.IsSelected = v.HasValue && v.Value && device.IsEnabled;
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);

            // True only when a folder is set and at least one system is selected. For the Custom
            // separator, a non-empty custom character is also required. OkCommand is created
            // without this condition, so the view decides whether to use it.
            _canExecute = this
                .WhenAnyValue(
                    p => p.CsvFolderPath,
                    p => p.SelectedSystems,
                    p => p.SelectedSeparator,
                    p => p.CustomSeparatorChar,
                    (file, sel, sep, custom) =>
                    {
                        if (string.IsNullOrEmpty(file))
                        {
                            return false;
                        }

                        // The null-conditional makes a null list fail this check just as an empty
                        // list does.
                        if (!(sel?.Count > 0))
                        {
                            return false;
                        }

                        if (sep == EnumExtensions.GetDescriptionFromEnumValue(CsvSeparator.Custom))
                        {
                            return !string.IsNullOrEmpty(custom);
                        }

                        return true;
                    })
                .ObserveOnDispatcher()
                .ToProperty(this, p => p.CanExecute);

            // The export runs on a thread-pool task that is not awaited, so the command completes
            // as soon as the task starts. CreateExportedCsvFile catches its own errors.
            OkCommand = ReactiveCommand.Create(() =>
            {
                Task task = new Task(CreateExportedCsvFile);
                task.Start();
            });

            // The window passed as the command parameter becomes the owner of the folder picker.
            BrowseCommand = ReactiveCommand.Create<Window>(BrowseDirectory);
        }

        #endregion

        #region Properties

        public ReactiveCommand<Unit, Unit> OkCommand { get; }
        public ReactiveCommand<Window, Unit> BrowseCommand { get; }
        public ReadOnlyObservableCollection<PbSystemEntity> DeviceList { get; }
        public IEnumerable<string> Separators { get; }

        public string SelectedSeparator
        {
            get => _selectedSeparator;
            set => this.RaiseAndSetIfChanged(ref _selectedSeparator, value);
        }

        public bool? IsSelectAll
        {
            get => _isSelectAll;
            set => this.RaiseAndSetIfChanged(ref _isSelectAll, value);
        }

        public List<PbSystemEntity> SelectedSystems
        {
            get => _selectedSystems;
            set => this.RaiseAndSetIfChanged(ref _selectedSystems, value);
        }

        public string CsvFolderPath
        {
            get => _csvFolderPath;
            // Only BrowseDirectory sets this, from the picker result.
            private set => this.RaiseAndSetIfChanged(ref _csvFolderPath, value);
        }

        public string CustomSeparatorChar
        {
            get => _customSeparatorChar;
            set => this.RaiseAndSetIfChanged(ref _customSeparatorChar, value);
        }

        public bool IncludeHeaders
        {
            get => _includeHeaders;
            set => this.RaiseAndSetIfChanged(ref _includeHeaders, value);
        }

        /// <summary>
        /// Reads the latest value computed by the helper. ToProperty raises the change notification
        /// for CanExecute.
        /// </summary>
        public bool CanExecute => _canExecute.Value;

        #endregion

        #region Methods

        private void CreateExportedCsvFile()
        {
            // The command does not check CanExecute, so the folder and custom-separator conditions
            // are checked again here.
            if (string.IsNullOrEmpty(CsvFolderPath))
            {
                return;
            }

            if (SelectedSeparator.Equals(EnumExtensions.GetDescriptionFromEnumValue(CsvSeparator.Custom)))
            {
                if (string.IsNullOrEmpty(CustomSeparatorChar))
                {
                    return;
                }
            }

            // The timestamp makes file names differ down to the second. Two exports within the
            // same second target the same name, and WriteAllText overwrites the earlier file.
            string runDateTime = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            string fullFileName = Path.Combine(CsvFolderPath, "PB_ServerManagement_List_" + runDateTime + ".csv");

            string separator = GetSeparator();

            StringBuilder stringBuilder = new StringBuilder();

            try
            {
                string line = "";

                if (IncludeHeaders)
                {
                    // 17 header columns, in the same order as the 17 values written for each
                    // device below. Both lists must change together.
                    line += "Alias (Name)" + separator;
                    line += "IP Address" + separator;
                    line += "Mac Address" + separator;
                    line += "Link Speed" + separator;
                    line += "GPU Name" + separator;
                    line += "Output 1" + separator;
                    line += "Output 2" + separator;
                    line += "Output 3" + separator;
                    line += "Output 4" + separator;
                    line += "Mosaic" + separator;
                    line += "DPI Scaling" + separator;
                    line += "PB Version" + separator;
                    line += "PB Status" + separator;
                    line += "WD Version" + separator;
                    line += "WD Status" + separator;
                    line += "FPS" + separator;
                    line += "Menu Version";
                    stringBuilder.AppendLine(line);
                }

                // Rows follow the sorted order of DeviceList, and only selected entities are
                // written.
                foreach (PbSystemEntity device in this.DeviceList)
                {
                    line = "";

                    if (device.IsSelected)
                    {
                        line += device.MachineName + separator;
                        line += device.IpAddress + separator;
                        line += device.MacAddress + separator;
                        line += device.NetworkConnectionSpeed + separator;
                        line += device.GpuName + separator;
                        line += device.OutputResolution1 + separator;
                        line += device.OutputResolution2 + separator;
                        line += device.OutputResolution3 + separator;
                        line += device.OutputResolution4 + separator;
                        line += device.MosaicActivated + separator;
                        line += device.DpiScalingForced + separator;
                        line += device.PbVersion + separator;
                        line += device.PBStatus + separator;
                        line += device.WdVersion + separator;
                        line += device.WDStatus + separator;
                        line += device.FPS + separator;
                        line += device.MenuVersion;
                        stringBuilder.AppendLine(line);
                    }
                }

                // WriteAllText creates or overwrites the file. It throws if the folder no longer
                // exists, and the catch below handles that.
                File.WriteAllText(fullFileName, stringBuilder.ToString());

                var fileFolder = Path.GetDirectoryName(fullFileName);

                if (!string.IsNullOrEmpty(fileFolder) && Directory.Exists(fileFolder))
                {
                    // Opens Explorer on the folder that now holds the file.
                    System.Diagnostics.Process.Start("Explorer.exe", "/e," + fileFolder);
                }
            }
            catch (Exception e)
            {
                // Any failure, whether writing the file or starting Explorer, is only logged at
                // Info level with its message.
                Log.Info(e.Message);
            }
        }

        /// <summary>
        /// Turns the selected description back into the enum value. NotSet and any member without a
        /// case here give an empty separator, so the fields would run together.
        /// </summary>
        private string GetSeparator()
        {
            switch (EnumExtensions.GetEnumValueFromDescription<CsvSeparator>(SelectedSeparator))
            {
                case CsvSeparator.Semicolon:
                    return ";";
                case CsvSeparator.Tab:
                    return "\t";
                case CsvSeparator.Custom:
                    return CustomSeparatorChar;
                case CsvSeparator.NotSet:
                default:
                    return string.Empty;
            }
        }

        public void OnClosing(GatherPropertiesDialog dialog)
        {
            // Activates the owner window, if there is one, so that focus returns to it when the
            // dialog closes.
            dialog.Owner?.Activate();
        }

        public void UpdateSelectedEntry(List<System.Net.IPAddress> deviceIpList)
        {
            if (deviceIpList == null)
            {
                return;
            }

            foreach (var deviceVm in DeviceList)
            {
                // Compares addresses by their string form.
                bool targetFound = deviceIpList.FirstOrDefault(address => address.ToString().Equals(deviceVm.Address.ToString())) != null;

                if (deviceVm.StatusValue == ActionStatus.Offline)
                {
                    deviceVm.IsEnabled = false;
                }

                deviceVm.IsSelected = deviceVm.IsEnabled && targetFound;
            }

            // Publishes a new list, which updates IsSelectAll and CanExecute.
            SelectedSystems = DeviceList.Where(d => d.IsSelected).ToList();
        }

        /// <summary>
        /// Called by the entities it was passed to. Sets every selected device's status to None,
        /// which also clears an Offline mark on a selected device. It then republishes
        /// SelectedSystems.
        /// </summary>
        private void DeviceSelectionChangeCallback()
        {
            foreach (var deviceVm in DeviceList)
            {
                if (deviceVm.IsSelected)
                {
                    deviceVm.StatusValue = ActionStatus.None;
                }
            }

            SelectedSystems = DeviceList.Where(d => d.IsSelected).ToList();
        }

        private void BrowseDirectory(Window parent)
        {
            var folderPicker = new CommonOpenFileDialog
            {
                IsFolderPicker = true,
                Multiselect = false,
            };

            // With a parent, the picker is modal to it. Cancelling leaves CsvFolderPath unchanged.
            if ((parent == null ? folderPicker.ShowDialog() : folderPicker.ShowDialog(parent)) == CommonFileDialogResult.Ok)
            {
                // Multiselect is off, so FileNames holds at most the one chosen folder.
                CsvFolderPath = folderPicker.FileNames.FirstOrDefault();
            }
        }

        public void Dispose()
        {
            // Ends the cache subscriptions, the selection logic and the CanExecute helper.
            _disposable.Dispose();
        }

        #endregion
    }
}
