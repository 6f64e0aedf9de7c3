/*
 * Drives the widget designer settings page by listing the designer installations found under a
 * chosen install directory, tracking the selected one and its start mode, and persisting the
 * settings. Reactive subscriptions chain the state: a new install directory rebuilds the
 * installation list, and the selected installation decides whether the version-4 mode picker
 * applies. The mode pickers feed the numeric Mode, and any change to the seven saved values writes
 * all of them through WidgetDesignerUtil. Two commands open file dialogs to pick the install
 * directory and the project file, and Dispose ends every subscription held in the shared
 * CompositeDisposable.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Sellaza.Core;
using Sellaza.Core.Models;
using Microsoft.WindowsAPICodePack.Dialogs;
using PB_Menu.Util;
using PB_Menu.Util.ConfigProviders;
using PB_Menu.Util.Models;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class WidgetDesignerConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        private readonly WidgetDesignerUtil _wdUtil;
        private WidgetInfo _selectedWdVersion;
        private int _mode;
        /// <summary>
        /// Default install directory, also used when the configuration holds no designer path.
        /// </summary>
        private string _installDirectoryPath = @"C:\Program Files\Zenrolio";
        private bool _wdAutoStartEnabled;
        private int _wdAutoStartDelay;
        private bool _isVersion4;
        private WdV4Modes _wdV4Mode;
        private string _wdMode;
        private bool _isWdViewerMode;
        private bool _ensureSingleInstance;
        private ObservableCollection<WidgetInfo> _installedWdVersions;
        private string _wdProjectPath;
        /// <summary>
        /// Owns every WhenAnyValue subscription made in the constructor, so Dispose stops all of
        /// them.
        /// </summary>
        private readonly System.Reactive.Disposables.CompositeDisposable _disposable = new System.Reactive.Disposables.CompositeDisposable();

        public WidgetDesignerConfigurationViewModel(
            IWidgetDesignerServiceProvider config,
            WidgetDesignerUtil wdUtil)
        {
            _wdUtil = wdUtil;
            // Runs before the path-specific read done in the install directory subscription below.
            _wdUtil.ReadWidgetVersions();

            V4Modes = Enum.GetValues(typeof(WdV4Modes));
            // Modes holds the enum descriptions rather than the values, because WdMode is a
            // description string that is later mapped back with GetEnumValueFromDescription.
            var modes = new System.Collections.Generic.List<string>();
            foreach (WdModes mode in Enum.GetValues(typeof(WdModes)))
            {
                modes.Add(mode.GetDescriptionFromEnumValue());
            }

            Modes = modes.ToArray();
            InstalledWdVersions = new ObservableCollection<WidgetInfo>();
            WdAutoStartDelay = config.WdAutoStartDelay;
            WdAutoStartEnabled = config.WdAutoStartEnabled;
            IsWdViewerMode = config.IsWdViewerModeEnabled;
            EnsureWdSingleInstance = config.WdEnsureSingleInstance;
            // A stored mode outside the Solo to Debug range, inclusive, falls back to Server.
            Mode = config.WdMode is >= (int)WdModes.Solo and <= (int)WdModes.Debug ? config.WdMode : (int)WdModes.Server;
            var currentMode = (WdModes)Mode;
            WdMode = currentMode.GetDescriptionFromEnumValue();
            // The same integer is cast to the version-4 mode enum, so both pickers start from one
            // stored number.
            WdV4Mode = (WdV4Modes)Mode;
            WdProjectPath = config.WdProjectPath;
            // For a stored exe path the install directory is two levels up: "C:\A\B\x.exe" gives
            // parent "C:\A\B" and then "C:\A". A path with no grandparent yields null.
            InstallDirectoryPath = string.IsNullOrEmpty(config.WdPath)
                ? @"C:\Program Files\Zenrolio"
                : Directory.GetParent(config.WdPath)?.Parent?.FullName;
            // WhenAnyValue emits the current value on subscribe, so this runs once now. Each later
            // non-empty directory change re-reads that path and rebuilds the list as a leading
            // "None" entry with an empty exe path, followed by each installation whose exe path
            // contains the directory as a substring. It then reselects the entry whose path equals
            // the stored one, or null.
            this.WhenAnyValue(p => p.InstallDirectoryPath).Where(dir => !string.IsNullOrEmpty(dir)).Do(
                dirPath =>
                {
                    wdUtil.ReadWidgetDesignerInfoFromPath(dirPath);
                    var none = new WidgetInfo("None", "", "", WdVersion.Unsupported);
                    var widgetInfo = _wdUtil.WdInstallationInfo.Values.Where(w => w.ExePath.Contains(InstallDirectoryPath));
                    InstalledWdVersions = new ObservableCollection<WidgetInfo>(none.ToSingleItemEnumerable().Concat(widgetInfo));
                    SelectedWdVersion = InstalledWdVersions.FirstOrDefault(x => x.ExePath.Equals(config.WdPath));
                }).Subscribe().DisposeWith(_disposable);
            // When the list was built above it starts with "None", so a missing stored exe file
            // selects "None". An existing file that is not in the list leaves the selection null.
            SelectedWdVersion = !string.IsNullOrEmpty(config.WdPath) && File.Exists(config.WdPath) ? InstalledWdVersions?.FirstOrDefault(x => x.ExePath.Equals(config.WdPath)) : InstalledWdVersions?.FirstOrDefault(x => x.ExePath.Equals(""));
            this.WhenAnyValue(x => x.SelectedWdVersion).Where(v => v is not null).Do(
                v =>
                {
                    // A null selection is filtered out and leaves IsVersion4 as it was.
                    IsVersion4 = v.Version == WdVersion.WidgetDesignerTouch;
                }).Subscribe().DisposeWith(_disposable);
            this.WhenAnyValue(p => p.WdMode, p => p.WdV4Mode).Do(
                v =>
                {
                    // Only the picker matching IsVersion4 feeds Mode: a version-4 installation
                    // takes the enum value directly, while others map the description string back
                    // to WdModes.
                    var (mode, v4Mode) = v;
                    if (IsVersion4)
                    {
                        Mode = (int)v4Mode;
                    }
                    else
                    {
                        var wdMode = mode.GetEnumValueFromDescription<WdModes>();
                        Mode = (int)wdMode;
                    }
                }).Subscribe().DisposeWith(_disposable);
            BrowseDirectoryCommand = ReactiveCommand.Create(BrowseDirectory);
            BrowseWdProjectPathCommand = ReactiveCommand.Create(BrowseWdProjectFile);
            // Subscribed last, so its first emission at construction saves values already settled
            // by the steps above. After that, any change to one of the seven values saves all
            // seven together.
            this.WhenAnyValue(
                p => p.SelectedWdVersion, 
                p => p.Mode, 
                p => p.WdAutoStartEnabled, 
                p => p.WdAutoStartDelay, 
                p => p.WdProjectPath,
                p => p.IsWdViewerMode,
                p => p.EnsureWdSingleInstance)
                .Do(t =>
                {
                    var (widgetInfo, modeNumber, startOnBoot, autoStartDelay, wdProjectPath, isWdViewerMode, ensureSingleInstance ) = t;
                    _wdUtil.SaveWidgetDesignerSettings(widgetInfo, modeNumber, startOnBoot, autoStartDelay, isWdViewerMode, ensureSingleInstance, wdProjectPath);
                })
                .Subscribe()
                .DisposeWith(_disposable);
        }

        public Array Modes { get; }
        public Array V4Modes { get; }
        public string InstallDirectoryPath
        {
            get => _installDirectoryPath;
            private set
            {
                this.RaiseAndSetIfChanged(ref _installDirectoryPath, value);
            }
        }
        public string WdProjectPath
        {
            get => _wdProjectPath;
            private set => this.RaiseAndSetIfChanged(ref _wdProjectPath, value);
        }

        public ObservableCollection<WidgetInfo> InstalledWdVersions
        {
            get => _installedWdVersions;
            set
            {
                this.RaiseAndSetIfChanged(ref _installedWdVersions, value);
            }
        }

        public WidgetInfo SelectedWdVersion
        {
            get => _selectedWdVersion;
            set
            {
                this.RaiseAndSetIfChanged(ref _selectedWdVersion, value);
            }
        }

        public int Mode
        {
            get => _mode;
            set
            {
                this.RaiseAndSetIfChanged(ref _mode, value);
            }
        }

        public string WdMode
        {
            get => _wdMode;
            set
            {
                this.RaiseAndSetIfChanged(ref _wdMode, value);
            }
        }
        
        public WdV4Modes WdV4Mode
        {
            get => _wdV4Mode;
            set
            {
                this.RaiseAndSetIfChanged(ref _wdV4Mode, value);
            }
        }

        public bool IsVersion4
        {
            get => _isVersion4;
            set
            {
                this.RaiseAndSetIfChanged(ref _isVersion4, value);
            }
        }

        public bool IsWdViewerMode
        {
            get => _isWdViewerMode;
            set
            {
                this.RaiseAndSetIfChanged(ref _isWdViewerMode, value);
            }
        }
        public bool EnsureWdSingleInstance
        {
            get => _ensureSingleInstance;
            set
            {
                this.RaiseAndSetIfChanged(ref _ensureSingleInstance, value);
            }
        }
        public bool WdAutoStartEnabled
        {
            get => _wdAutoStartEnabled;
            set
            {
                this.RaiseAndSetIfChanged(ref _wdAutoStartEnabled, value);
            }
        }

        
        public int WdAutoStartDelay
        {
            get => _wdAutoStartDelay;
            set
            {
                this.RaiseAndSetIfChanged(ref _wdAutoStartDelay, value);
            }
        }

        public ReactiveCommand<Unit, Unit> BrowseDirectoryCommand { get; }
        public ReactiveCommand<Unit, Unit> BrowseWdProjectPathCommand { get; }

        private void BrowseDirectory()
        {
            var dialog = new CommonOpenFileDialog
            {
                IsFolderPicker = true,
                Multiselect = false
            };

            var result = dialog.ShowDialog();
            // Cancelling the dialog or getting no path leaves the directory and the selection
            // untouched.
            if (result != CommonFileDialogResult.Ok)
            {
                return;
            }

            var directory = dialog.FileNames.FirstOrDefault();
            if (string.IsNullOrEmpty(directory))
            {
                return;
            }

            // Folders under the 32-bit or 64-bit default locations are not read here. Others are
            // read now, and the InstallDirectoryPath subscription reads the path again if the
            // directory actually changes.
            if (!directory.StartsWith(_wdUtil.Location32Bit) && !directory.StartsWith(_wdUtil.Location64Bit))
            {
                _wdUtil.ReadWidgetDesignerInfoFromPath(directory);
            }

            InstallDirectoryPath = directory;
            // Selects the first entry, which is "None" whenever the directory subscription built
            // the list. This happens even if the same directory was picked and no rebuild
            // occurred.
            SelectedWdVersion = InstalledWdVersions.FirstOrDefault();
        }

        private void BrowseWdProjectFile()
        {
            var dialog = new CommonOpenFileDialog
            {
                IsFolderPicker = false,
                Multiselect = false
            };

            var result = dialog.ShowDialog();
            if (result != CommonFileDialogResult.Ok)
            {
                return;
            }

            var file = dialog.FileNames.FirstOrDefault();
            if (string.IsNullOrEmpty(file))
            {
                return;
            }

            // Changing this path triggers a save through the settings subscription.
            WdProjectPath = file;
        }

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
