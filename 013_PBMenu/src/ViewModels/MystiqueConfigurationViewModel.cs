/*
 * Keeps four settings in MystiqueUtil: an install folder, a selected install, an auto-start flag
 * and an auto-start delay. The constructor reads install info, loads the flag, delay and folder
 * from the provider, and then subscribes to the folder. Each non-empty folder is rescanned, and
 * the list is rebuilt as a "None" placeholder followed by installs whose ExePath contains the
 * folder path. The entry matching the stored MystiquePath is then selected. After that, the
 * selection is set again depending on whether the stored file exists. A last subscription saves
 * the selection, flag and delay whenever any of them changes.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Sellaza.Core;
using Sellaza.Wpf.Controls.ButtonWithOpacity;
using Sellaza.Wpf.CustomControls;
using PB_Menu.Util;
using PB_Menu.Util.Configuration;
using PB_Menu.Util.ConfigProviders;
using PB_Menu.Util.Models;
using PB_Menu.Views;
using ReactiveUI;

namespace PB_Menu.ViewModels {
    public class MystiqueConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel, IDisposable {
        private MystiqueUtil _mystiqueUtil;
        private ObservableCollection<PB_Menu.Util.Models.MystiqueInfo> _installedMystiqueVersions;
        private int _mystiqueAutoStartDelay;
        private bool _mystiqueAutoStartEnabled;
        private string _installDirectoryPath;
        private PB_Menu.Util.Models.MystiqueInfo _selectedMystiqueVersion;


        /// <summary>
        /// ReactiveCommand for BrowseDirectory functionality
        /// </summary>
        public ReactiveCommand<Unit, Unit> BrowseDirectoryCommand { get; }

        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public MystiqueConfigurationViewModel(IMystiqueConfigProvider config, MystiqueUtil mystiqueUtil) {
            this._mystiqueUtil = mystiqueUtil;
            // Reads install info before the folder pipeline first fires, so
            // MystiqueInstallationInfo already has data.
            _mystiqueUtil.ReadMystiqueInfo();
            InstalledMystiqueVersions = new ObservableCollection<PB_Menu.Util.Models.MystiqueInfo>();

            MystiqueAutoStartDelay = config.MystiqueAutoStartDelay;
            MystiqueAutoStartEnabled = config.MystiqueAutoStartEnabled;
            // Set before subscribing, so the folder pipeline runs immediately with the stored
            // path.
            this.InstallDirectoryPath = config.MystiqueInstallDirectoryPath;

            this.WhenAnyValue(p => p.InstallDirectoryPath)
                .Where(dir => !string.IsNullOrEmpty(dir))
                .Do(dirPath => {
                    mystiqueUtil.ReadMystiqueInfoFromPath(dirPath);
                    var empty = new PB_Menu.Util.Models.MystiqueInfo("None", "", "");
                    var mystiqueInfo =
                        _mystiqueUtil.MystiqueInstallationInfo.Values.Where(w => w.ExePath.Contains(InstallDirectoryPath));
                    // Puts the placeholder first, so the rebuilt list always has at least one
                    // entry and index 0 means "None".
                    InstalledMystiqueVersions = new ObservableCollection<PB_Menu.Util.Models.MystiqueInfo>(empty.ToSingleItemEnumerable().Concat(mystiqueInfo));
                    // An empty stored path selects the placeholder, whose ExePath is empty. A path
                    // matching no entry leaves the selection null.
                    SelectedMystiqueVersion = InstalledMystiqueVersions.FirstOrDefault(x => x.ExePath.Equals(config.MystiquePath));


                })
                .Subscribe()
                .DisposeWith(_disposable);

            // Runs after the folder pipeline's first emission. If the stored file exists, its
            // entry is reselected; otherwise the placeholder is chosen, so a deleted executable
            // falls back to "None". With no stored folder the list is still empty, and the result
            // is null.
            SelectedMystiqueVersion = !string.IsNullOrEmpty(config.MystiquePath) && File.Exists(config.MystiquePath)
                ? InstalledMystiqueVersions?.FirstOrDefault(x => x.ExePath.Equals(config.MystiquePath))
                : InstalledMystiqueVersions?.FirstOrDefault(x => x.ExePath.Equals(""));

            BrowseDirectoryCommand = ReactiveCommand.Create(BrowseDirectory);

            // Subscribed last, so its first emission saves the selection settled above. After
            // that, any change to selection, flag or delay saves all three, even when the
            // selection is null.
            this.WhenAnyValue(p => p.SelectedMystiqueVersion, p => p.MystiqueAutoStartEnabled,
                    p => p.MystiqueAutoStartDelay)
                .Do(t => {
                    var (info, enabled, delay) = t;
                    _mystiqueUtil.SaveMystiqueSettings(info, enabled, delay);

                }).Subscribe().DisposeWith(_disposable);

        } 

        public ObservableCollection<PB_Menu.Util.Models.MystiqueInfo> InstalledMystiqueVersions {
            get => _installedMystiqueVersions;
            set => this.RaiseAndSetIfChanged(ref _installedMystiqueVersions, value);
        }

        public int MystiqueAutoStartDelay {
            get => _mystiqueAutoStartDelay;
            set => this.RaiseAndSetIfChanged(ref _mystiqueAutoStartDelay, value);
        }

        public bool MystiqueAutoStartEnabled {
            get => _mystiqueAutoStartEnabled;
            set => this.RaiseAndSetIfChanged(ref _mystiqueAutoStartEnabled, value);
        }

        public string InstallDirectoryPath {
            get => _installDirectoryPath;
            private set => this.RaiseAndSetIfChanged(ref _installDirectoryPath, value);
        }

        public PB_Menu.Util.Models.MystiqueInfo SelectedMystiqueVersion {
            get => _selectedMystiqueVersion;
            set => this.RaiseAndSetIfChanged(ref _selectedMystiqueVersion, value);
        }

        private void BrowseDirectory() {
            var dialog = new Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog {
                IsFolderPicker = true,
                Multiselect = false
            };

            var dialogResult = dialog.ShowDialog();
            if (dialogResult != Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok) return;

            var selected = dialog.FileNames.FirstOrDefault();
            if (string.IsNullOrEmpty(selected)) return;
            // Folders outside _mystiqueUtil.Location are scanned here first. The path pipeline
            // then scans the chosen folder again.
            if(!selected.StartsWith(_mystiqueUtil.Location)) {
                _mystiqueUtil.ReadMystiqueInfoFromPath(selected);
            }

            this.InstallDirectoryPath = selected;
            // Selects the first entry, which is the "None" placeholder whenever the list has been
            // built. If the path was unchanged, the list is not rebuilt and the existing first
            // entry is taken.
            SelectedMystiqueVersion = InstalledMystiqueVersions.FirstOrDefault();

        }

        public void Dispose() {
            _disposable.Dispose();
        }
    }
}
