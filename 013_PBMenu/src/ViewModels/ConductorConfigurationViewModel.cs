/*
 * Keeps three settings in ConductorUtil: an install folder, an auto-start flag and an auto-start
 * delay. The constructor reads install info, loads the three values from the provider, and then
 * subscribes twice. A change of folder rescans that folder and saves the first install found under
 * it. A change of flag or delay saves those two values. WhenAnyValue emits the current value on
 * subscription, so both pipelines run once during construction with the loaded values.
 * BrowseDirectoryCommand lets the user pick a new folder, which feeds the first pipeline. Both
 * subscriptions are held in _disposable and end on Dispose.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Sellaza.Core;
using Sellaza.Wpf.Controls.ButtonWithOpacity;
using Sellaza.Wpf.CustomControls;
using PB_Menu.Util;
using PB_Menu.Util.AutoStart;
using PB_Menu.Util.Configuration;
using PB_Menu.Util.ConfigProviders;
using PB_Menu.Util.Models;
using PB_Menu.Views;
using ReactiveUI;

namespace PB_Menu.ViewModels {
    public class ConductorConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel, IDisposable {
        private ConductorUtil _conductorUtil;
        private ObservableCollection<PB_Menu.Util.Models.ConductorInfo> _installedConductorVersions;
        private int _conductorAutoStartDelay;
        private bool _conductorAutoStartEnabled;
        private string _installDirectoryPath;


        /// <summary>
        /// ReactiveCommand for BrowseDirectory functionality
        /// </summary>
        public ReactiveCommand<Unit, Unit> BrowseDirectoryCommand { get; }

        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public ConductorConfigurationViewModel(IConductorConfigProvider config, ConductorUtil conductorUtil) {
            _conductorUtil = conductorUtil;
            // Reads install info before any subscription exists, so ConductorInstallationInfo is
            // already filled when the folder pipeline first fires.
            _conductorUtil.ReadConductorInfo();
            InstalledConductorVersions = new ObservableCollection<PB_Menu.Util.Models.ConductorInfo>();

            ConductorAutoStartDelay = config.ConductorAutoStartDelay;
            ConductorAutoStartEnabled = config.ConductorAutoStartEnabled;
            // Set before the subscriptions, so the first emission of WhenAnyValue already carries
            // the stored path.
            this.InstallDirectoryPath = config.ConductorInstallDirectoryPath;

            // Null or empty paths are filtered out, so an unset folder saves nothing at startup.
            this.WhenAnyValue(p => p.InstallDirectoryPath)
                .Where(dir => !string.IsNullOrEmpty(dir))
                .Do(dirPath => {
                    conductorUtil.ReadConductorInfoFromPath(dirPath);
                    var empty = new PB_Menu.Util.Models.ConductorInfo("None", "", "");
                    // Matches installs under the chosen folder only.
                    var conductorInfo =
                        _conductorUtil.ConductorInstallationInfo.Values.Where(w => InstallationFinder.IsUnder(w.ExePath, dirPath));

                    // Takes the first match with a non-empty ExePath, in the order the dictionary
                    // yields its values. When nothing matches, the "None" placeholder with empty
                    // paths is saved instead, together with the current flag and delay.
                    _conductorUtil.SaveConductorSettings(
                        conductorInfo.FirstOrDefault(item => !string.IsNullOrEmpty(item.ExePath)) ?? empty,
                        ConductorAutoStartEnabled, ConductorAutoStartDelay);

                })
                .Subscribe()
                .DisposeWith(_disposable);


            BrowseDirectoryCommand = ReactiveCommand.Create(BrowseDirectory);

            // A change to either property saves both values. One save also happens at subscription
            // time with the loaded values.
            this.WhenAnyValue(p => p.ConductorAutoStartEnabled, p => p.ConductorAutoStartDelay)
                .Do(t => {
                    var (enabled, delay) = t;
                    _conductorUtil.SaveConductorSettings(enabled, delay);

                }).Subscribe().DisposeWith(_disposable);

        }

        public ObservableCollection<PB_Menu.Util.Models.ConductorInfo> InstalledConductorVersions {
            get => _installedConductorVersions;
            set => this.RaiseAndSetIfChanged(ref _installedConductorVersions, value);
        }

        public int ConductorAutoStartDelay {
            get => _conductorAutoStartDelay;
            set => this.RaiseAndSetIfChanged(ref _conductorAutoStartDelay, value);
        }

        public bool ConductorAutoStartEnabled {
            get => _conductorAutoStartEnabled;
            set => this.RaiseAndSetIfChanged(ref _conductorAutoStartEnabled, value);
        }

        public string InstallDirectoryPath {
            get => _installDirectoryPath;
            private set => this.RaiseAndSetIfChanged(ref _installDirectoryPath, value);
        }


        /// <summary>
        /// Opens a single-folder picker; a cancelled dialog or an empty selection leaves
        /// InstallDirectoryPath unchanged.
        /// </summary>
        private void BrowseDirectory() {
            var dialog = new Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog {
                IsFolderPicker = true,
                Multiselect = false
            };

            var dialogResult = dialog.ShowDialog();
            if (dialogResult != Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok) return;

            var selected = dialog.FileNames.FirstOrDefault();
            if (string.IsNullOrEmpty(selected)) return;
            // Folders outside _conductorUtil.Location are scanned here first. The path pipeline
            // then calls ReadConductorInfoFromPath on the chosen folder again.
            if (!selected.StartsWith(_conductorUtil.Location)) {
                _conductorUtil.ReadConductorInfoFromPath(selected);
            }

            // Triggers the folder pipeline only if the path differs from the current one, because
            // RaiseAndSetIfChanged ignores equal values.
            this.InstallDirectoryPath = selected;
        }

        public void Dispose() {
            _disposable.Dispose();
        }
    }
}
