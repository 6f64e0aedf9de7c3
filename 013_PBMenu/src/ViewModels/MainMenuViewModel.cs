/*
 * Drives a main menu screen. The constructor checks whether two companion apps are installed,
 * wires launch commands to a RunApplicationService, keeps the taskbar in step with
 * IsTaskbarEnabled, and mirrors up to twelve configured custom applications into fixed slot
 * properties. The PbMenuConfigProvider is the shared source of truth: changes to its path
 * properties re-run the install check, its CustomApps stream fills the slots, and BrowseCustomApp
 * writes new entries back to it. Each slot's visibility is derived from whether its AppPath is
 * empty, and the subscriptions are collected in one CompositeDisposable that Dispose releases.
 */
#nullable enable

using Microsoft.WindowsAPICodePack.Dialogs;
using PB_Menu.Util;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Threading;
using System.Linq;

namespace PB_Menu.ViewModels
{
    /// <summary>
    /// Exposes twelve numbered custom-app slots, CustomApp1 to CustomApp12, rather than a
    /// collection, so each slot has its own property, visibility property and launch command. Slot
    /// N holds the entry whose Index is N - 1.
    /// </summary>
    public class MainMenuViewModel : ReactiveObject, IDisposable
    {
        /// <summary>
        /// Holds the IsTaskbarEnabled subscription and the CustomApps subscription so that Dispose
        /// releases both at once. The PropertyChanged handler on the config and the visibility
        /// helpers are not added to it.
        /// </summary>
        private readonly CompositeDisposable _disposable = new();

        /// <summary>
        /// Commands and UpdateInstalledApps read this at call time, so each one uses the path the
        /// config holds when it runs, not the path present at construction.
        /// </summary>
        private readonly PbMenuConfigProvider _menuConfig;
        /// <summary>
        /// Queried for IsTaskBarVisible and switched on or off by OnOffTaskBar.
        /// </summary>
        private readonly TaskbarUtil _taskbar;
        private readonly TestPatternService _testPatternService;
        /// <summary>
        /// OnOffTaskBar calls this with the coordinates (1, 1) each time it hides the taskbar.
        /// Nothing else in this class calls it.
        /// </summary>
        private readonly Action<int, int> _setWindowPosition;

        /// <summary>
        /// Output helpers behind the CustomAppNVisible properties; each holds true while the
        /// matching slot's AppPath is non-empty. They are assigned at the end of the constructor,
        /// after the slot subscription has been set up.
        /// </summary>
        private readonly ObservableAsPropertyHelper<bool> _customApp1Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp2Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp3Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp4Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp5Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp6Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp7Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp8Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp9Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp10Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp11Visible;
        private readonly ObservableAsPropertyHelper<bool> _customApp12Visible;

        /// <summary>
        /// Slot backing fields. Each stays null until the CustomApps stream delivers an entry with
        /// the matching index, so any code that reads CustomAppN.AppPath depends on that entry
        /// having arrived.
        /// </summary>
        private CustomAppControlUnitViewModel _customApp1;
        private CustomAppControlUnitViewModel _customApp2;
        private CustomAppControlUnitViewModel _customApp3;
        private CustomAppControlUnitViewModel _customApp4;
        private CustomAppControlUnitViewModel _customApp5;
        private CustomAppControlUnitViewModel _customApp6;
        private CustomAppControlUnitViewModel _customApp7;
        private CustomAppControlUnitViewModel _customApp8;
        private CustomAppControlUnitViewModel _customApp9;
        private CustomAppControlUnitViewModel _customApp10;
        private CustomAppControlUnitViewModel _customApp11;
        private CustomAppControlUnitViewModel _customApp12;

        /// <summary>
        /// Results of IsInstalledZenrolioApp for the MystiquePath and ConductorPath settings,
        /// refreshed by UpdateInstalledApps.
        /// </summary>
        private bool _mystiqueInstalled;
        private bool _conductorInstalled;
        private bool _isTaskbarEnabled;
        private InfoSectionViewModel _infoSectionViewModel;

        /// <summary>
        /// The setup order matters. Status and info section come first, then the two info readers
        /// and the install check, then the taskbar subscription, the commands and the slot
        /// subscription, and finally the visibility helpers that observe the slots.
        /// </summary>
        public MainMenuViewModel
        (
            PbMenuConfigProvider menuConfig,
            SystemStatusProvider statusProvider,
            RunApplicationService runApplicationService,
            TaskbarUtil taskbar,
            bool isTaskbarEnabled,
            TestPatternService testPatternService,
            Action<int, int> setWindowPosition,
            Action showSettingsCallback,
            Action showUtilityCallback,
            ConductorUtil conductorUtil,
            MystiqueUtil mystiqueUtil,
            string contentPath
        )
        {
            _menuConfig = menuConfig;
            _taskbar = taskbar;
            _testPatternService = testPatternService;
            _setWindowPosition = setWindowPosition;

            // Refreshes the status on the provider before the InfoSectionViewModel is built from
            // that same provider. FileBrowserCommand later reads GetContentDrivePath from it.
            statusProvider.UpdateSystemStatus();
            InfoSectionViewModel = new InfoSectionViewModel(statusProvider, menuConfig, contentPath);
            // Both readers use the default install directory, not the per-app paths. They run
            // before UpdateInstalledApps, which checks the per-app paths and uses the default
            // directory only as a fallback.
            conductorUtil.ReadConductorInfoFromPath(_menuConfig.DefaultInstallDirectoryPath);
            mystiqueUtil.ReadMystiqueInfoFromPath(_menuConfig.DefaultInstallDirectoryPath);
            // Sets MystiqueInstalled and ConductorInstalled once at startup; later refreshes come
            // only from the handler below.
            UpdateInstalledApps();
            // Re-runs the install check for any config property whose name contains "Path", such
            // as MystiquePath, ConductorPath, PbSystemPath or DefaultInstallDirectoryPath. A
            // change to any other property leaves both flags as they are.
            _menuConfig.PropertyChanged += (s, e) =>
            {
                // Null property names are skipped. The comparison is case-sensitive, so a name
                // that contains only a lower-case "path" does not match.
                if (e.PropertyName != null && e.PropertyName.Contains("Path"))
                {
                    UpdateInstalledApps();
                }
            };
            // Assigned before the subscription below because WhenAnyValue emits the current value
            // on subscribe. OnOffTaskBar therefore runs once right away with the constructor
            // argument and brings the taskbar into line with it.
            IsTaskbarEnabled = isTaskbarEnabled;
            // Every later change to IsTaskbarEnabled, for example from a bound toggle, goes
            // through OnOffTaskBar. The subscription lives until Dispose.
            this.WhenAnyValue(p => p.IsTaskbarEnabled)
                .Do(OnOffTaskBar)
                .Subscribe()
                .DisposeWith(_disposable);

            // Refuses to launch when PbSystemPath is null or empty and tells the user instead; the
            // service is not called in that case.
            PandorasBoxCommand = ReactiveCommand.Create
            (
                () =>
                {
                    if (string.IsNullOrEmpty(_menuConfig.PbSystemPath))
                    {
                        MessageBox.Show("No Pandoras Box version is selected. Please select a version.");
                        return;
                    }

                    var pbmessage = runApplicationService.RunPandorasBox();
                    // A null or empty result and the Success marker both count as success. Any
                    // other text is shown to the user exactly as returned.
                    if (!string.IsNullOrEmpty(pbmessage) && !pbmessage.Equals(RunApplicationService.Success))
                    {
                        MessageBox.Show(pbmessage);
                    }
                }
            );

            // Same gate as PandorasBoxCommand, but keyed on WdPath.
            WidgetDesignerCommand = ReactiveCommand.Create
            (
                () =>
                {
                    if (string.IsNullOrEmpty(_menuConfig.WdPath))
                    {
                        MessageBox.Show("No Widget Designer version is selected. Please select a version.");
                        return;
                    }


                    var wdmessage = runApplicationService.RunWidgetDesigner();
                    // Only the Success marker counts as success here, so any other returned text,
                    // including an empty string, is shown in a message box.
                    if (!wdmessage.Equals(RunApplicationService.Success))
                    {
                        MessageBox.Show(wdmessage);
                    }
                }
            );

            // Passes the directory the running application was loaded from. No path check or
            // result message is involved.
            ServerManagementCommand = ReactiveCommand.Create
            (
                () =>
                {
                    runApplicationService.RunServerManagementTool(AppDomain.CurrentDomain.BaseDirectory);
                }
            );

            // Checks MystiquePath only and does not consult MystiqueInstalled, so the command runs
            // whenever a path is set, whatever the install check found.
            MystiqueCommand = ReactiveCommand.Create
            (
                () =>
                {
                    if (string.IsNullOrEmpty(_menuConfig.MystiquePath))
                    {
                        MessageBox.Show("No Mystique version is selected. Please select a version.");
                        return;
                    }

                    var mystiqueMessage = runApplicationService.RunMystique();
                    if (!mystiqueMessage.Equals(RunApplicationService.Success))
                    {
                        MessageBox.Show(mystiqueMessage);
                    }
                }
            );

            // Mirrors MystiqueCommand for ConductorPath, with the same Success comparison and
            // without consulting ConductorInstalled.
            ConductorCommand = ReactiveCommand.Create
            (
                () =>
                {
                    if (string.IsNullOrEmpty(_menuConfig.ConductorPath))
                    {
                        MessageBox.Show("No Conductor version is selected. Please select a version.");
                        return;
                    }

                    var conductorMessage = runApplicationService.RunConductor();
                    if (!conductorMessage.Equals(RunApplicationService.Success))
                    {
                        MessageBox.Show(conductorMessage);
                    }
                }
            );

            FileBrowserCommand = ReactiveCommand.Create
            (
                () =>
                {
                    // The content drive path is requested each time the command runs, not captured
                    // at construction.
                    runApplicationService.OpenFileBrowser(statusProvider.GetContentDrivePath());
                }
            );
            
            HelpCommand = ReactiveCommand.Create
            (
                () =>
                {
                    // Passes both paths as they stand when help is requested; either may be null
                    // or empty and is forwarded unchanged.
                    runApplicationService.ShowHelpFile(_menuConfig.PbSystemPath, _menuConfig.WdPath);
                }
            );

            // Both callbacks come from the caller, so this view model only triggers them and knows
            // nothing of what they open.
            TaskManagerCommand = ReactiveCommand.Create(showUtilityCallback);

            SettingsCommand = ReactiveCommand.Create(showSettingsCallback);

            // Runs BrowseCustomApp, which files the chosen executable into the first free slot.
            AddCustomAppCommand = ReactiveCommand.Create(BrowseCustomApp);

            // Each slot command reads its slot's AppPath at execution time, so it launches
            // whatever path the slot holds then. The twelve commands differ only in which slot
            // they read.
            CustomApp1Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp1.AppPath); }
            );
            CustomApp2Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp2.AppPath); }
            );
            CustomApp3Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp3.AppPath); }
            );
            CustomApp4Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp4.AppPath); }
            );
            CustomApp5Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp5.AppPath); }
            );
            CustomApp6Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp6.AppPath); }
            );
            CustomApp7Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp7.AppPath); }
            );
            CustomApp8Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp8.AppPath); }
            );
            CustomApp9Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp9.AppPath); }
            );
            CustomApp10Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp10.AppPath); }
            );
            CustomApp11Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp11.AppPath); }
            );
            CustomApp12Command = ReactiveCommand.Create
            (
                () => { runApplicationService.RunCustomApplication(CustomApp12.AppPath); }
            );

            // Maps each incoming entry to a slot by its Index: 0 goes to CustomApp1 and 11 to
            // CustomApp12, and any index outside 0 to 11 is ignored. The change kind is not
            // checked, so every change copies the fields of Current into its slot.
            menuConfig.CustomApps.Connect()
                .Subscribe
                (
                    changes =>
                    {
                        // A change set can hold several entries, and they are applied in order. If
                        // two entries share an index, the later entry's values win.
                        foreach (var change in changes)
                        {
                            var info = change.Current;
                            // All twelve cases have the same shape, so changing which fields are
                            // copied means editing every case.
                            switch (info.Index)
                            {
                                case 0:
                                {
                                    // The first entry for a slot creates its view model. Later
                                    // entries update that same instance field by field instead of
                                    // replacing it, so bindings and the WhenAnyValue chain on
                                    // CustomApp1.AppPath keep following one object.
                                    if (CustomApp1 == null)
                                    {
                                        CustomApp1 = new CustomAppControlUnitViewModel(0, info);
                                    }
                                    else
                                    {
                                        // Copies five fields. Index is not copied, because the
                                        // slot's index is fixed when its view model is created.
                                        CustomApp1.AppName = info.Name;
                                        CustomApp1.AppPath = info.Path;
                                        CustomApp1.AutoStart = info.AutoStart;
                                        CustomApp1.Delay = info.Delay;
                                        CustomApp1.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 1:
                                {
                                    if (CustomApp2 == null)
                                    {
                                        CustomApp2 = new CustomAppControlUnitViewModel(1, info);
                                    }
                                    else
                                    {
                                        CustomApp2.AppName = info.Name;
                                        CustomApp2.AppPath = info.Path;
                                        CustomApp2.AutoStart = info.AutoStart;
                                        CustomApp2.Delay = info.Delay;
                                        CustomApp2.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 2:
                                {
                                    if (CustomApp3 == null)
                                    {
                                        CustomApp3 = new CustomAppControlUnitViewModel(2, info);
                                    }
                                    else
                                    {
                                        CustomApp3.AppName = info.Name;
                                        CustomApp3.AppPath = info.Path;
                                        CustomApp3.AutoStart = info.AutoStart;
                                        CustomApp3.Delay = info.Delay;
                                        CustomApp3.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 3:
                                {
                                    if (CustomApp4 == null)
                                    {
                                        CustomApp4 = new CustomAppControlUnitViewModel(3, info);
                                    }
                                    else
                                    {
                                        CustomApp4.AppName = info.Name;
                                        CustomApp4.AppPath = info.Path;
                                        CustomApp4.AutoStart = info.AutoStart;
                                        CustomApp4.Delay = info.Delay;
                                        CustomApp4.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 4:
                                {
                                    if (CustomApp5 == null)
                                    {
                                        CustomApp5 = new CustomAppControlUnitViewModel(4, info);
                                    }
                                    else
                                    {
                                        CustomApp5.AppName = info.Name;
                                        CustomApp5.AppPath = info.Path;
                                        CustomApp5.AutoStart = info.AutoStart;
                                        CustomApp5.Delay = info.Delay;
                                        CustomApp5.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 5:
                                {
                                    if (CustomApp6 == null)
                                    {
                                        CustomApp6 = new CustomAppControlUnitViewModel(5, info);
                                    }
                                    else
                                    {
                                        CustomApp6.AppName = info.Name;
                                        CustomApp6.AppPath = info.Path;
                                        CustomApp6.AutoStart = info.AutoStart;
                                        CustomApp6.Delay = info.Delay;
                                        CustomApp6.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 6:
                                {
                                    if (CustomApp7 == null)
                                    {
                                        CustomApp7 = new CustomAppControlUnitViewModel(6, info);
                                    }
                                    else
                                    {
                                        CustomApp7.AppName = info.Name;
                                        CustomApp7.AppPath = info.Path;
                                        CustomApp7.AutoStart = info.AutoStart;
                                        CustomApp7.Delay = info.Delay;
                                        CustomApp7.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 7:
                                {
                                    if (CustomApp8 == null)
                                    {
                                        CustomApp8 = new CustomAppControlUnitViewModel(7, info);
                                    }
                                    else
                                    {
                                        CustomApp8.AppName = info.Name;
                                        CustomApp8.AppPath = info.Path;
                                        CustomApp8.AutoStart = info.AutoStart;
                                        CustomApp8.Delay = info.Delay;
                                        CustomApp8.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 8:
                                {
                                    if (CustomApp9 == null)
                                    {
                                        CustomApp9 = new CustomAppControlUnitViewModel(8, info);
                                    }
                                    else
                                    {
                                        CustomApp9.AppName = info.Name;
                                        CustomApp9.AppPath = info.Path;
                                        CustomApp9.AutoStart = info.AutoStart;
                                        CustomApp9.Delay = info.Delay;
                                        CustomApp9.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 9:
                                {
                                    if (CustomApp10 == null)
                                    {
                                        CustomApp10 = new CustomAppControlUnitViewModel(9, info);
                                    }
                                    else
                                    {
                                        CustomApp10.AppName = info.Name;
                                        CustomApp10.AppPath = info.Path;
                                        CustomApp10.AutoStart = info.AutoStart;
                                        CustomApp10.Delay = info.Delay;
                                        CustomApp10.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 10:
                                {
                                    if (CustomApp11 == null)
                                    {
                                        CustomApp11 = new CustomAppControlUnitViewModel(10, info);
                                    }
                                    else
                                    {
                                        CustomApp11.AppName = info.Name;
                                        CustomApp11.AppPath = info.Path;
                                        CustomApp11.AutoStart = info.AutoStart;
                                        CustomApp11.Delay = info.Delay;
                                        CustomApp11.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                                case 11:
                                {
                                    if (CustomApp12 == null)
                                    {
                                        CustomApp12 = new CustomAppControlUnitViewModel(11, info);
                                    }
                                    else
                                    {
                                        CustomApp12.AppName = info.Name;
                                        CustomApp12.AppPath = info.Path;
                                        CustomApp12.AutoStart = info.AutoStart;
                                        CustomApp12.Delay = info.Delay;
                                        CustomApp12.IconPath = info.IconPath;
                                    }

                                    break;
                                }
                            }
                        }
                    }
                )
                .DisposeWith(_disposable);

            // Visibility follows CustomApp1.AppPath through the slot property, so it reacts both
            // when the slot is first assigned and when its path later changes. A null or empty
            // path gives false.
            _customApp1Visible = this.WhenAnyValue(p => p.CustomApp1.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp1Visible);

            _customApp2Visible = this.WhenAnyValue(p => p.CustomApp2.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp2Visible);

            _customApp3Visible = this.WhenAnyValue(p => p.CustomApp3.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp3Visible);

            _customApp4Visible = this.WhenAnyValue(p => p.CustomApp4.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp4Visible);

            _customApp5Visible = this.WhenAnyValue(p => p.CustomApp5.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp5Visible);

            _customApp6Visible = this.WhenAnyValue(p => p.CustomApp6.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp6Visible);

            _customApp7Visible = this.WhenAnyValue(p => p.CustomApp7.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp7Visible);

            _customApp8Visible = this.WhenAnyValue(p => p.CustomApp8.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp8Visible);

            _customApp9Visible = this.WhenAnyValue(p => p.CustomApp9.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp9Visible);

            _customApp10Visible = this.WhenAnyValue(p => p.CustomApp10.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp10Visible);

            _customApp11Visible = this.WhenAnyValue(p => p.CustomApp11.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp11Visible);

            _customApp12Visible = this.WhenAnyValue(p => p.CustomApp12.AppPath)
                .Select(t => !string.IsNullOrEmpty(t))
                .ToProperty(this, p => p.CustomApp12Visible);
        }

        /// <summary>
        /// Called at startup and whenever a config path property changes; it re-evaluates both
        /// flags from the current settings.
        /// </summary>
        private void UpdateInstalledApps()
        {
            MystiqueInstalled = IsInstalledZenrolioApp(_menuConfig.MystiquePath, "Mystique");
            ConductorInstalled = IsInstalledZenrolioApp(_menuConfig.ConductorPath, "Conductor");
        }

        /// <summary>
        /// Decides whether an installation is present under path. A path ending in .exe limits the
        /// search to its parent directory. Any other path searches itself plus those direct
        /// subdirectories whose full path contains appName. The result is true once any searched
        /// directory holds a file whose full path contains appName and ends in .exe.
        /// </summary>
        private bool IsInstalledZenrolioApp(string path, string appName)
        {
            // Example: with MystiquePath empty, the search runs over DefaultInstallDirectoryPath,
            // the same directory the constructor passed to the two info readers.
            if (string.IsNullOrWhiteSpace(path))
                path = _menuConfig.DefaultInstallDirectoryPath;
            // Accepts both an existing executable file and an existing directory. A path that is
            // neither returns false before any directory listing is attempted.
            if (!File.Exists(path) && !Directory.Exists(path))
            {
                return false;
            }

            IEnumerable<string> targetDirectories;
            // This extension test ignores case, so a path ending in ".EXE" is also treated as an
            // executable and only its parent directory is searched.
            if (!path.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
            {
                // Only direct subdirectories are listed, and the name test uses case-sensitive
                // Contains on full paths. Example: for "Conductor", C:\Apps with subfolders
                // C:\Apps\Conductor 3 and C:\Apps\Tools yields only C:\Apps\Conductor 3. If the
                // root path itself contains the name, the root and every subfolder match.
                targetDirectories =
                    Directory.GetDirectories(path).Concat(new[] { path }).Where(f => f.Contains(appName));
            }
            else
            {
                // For an executable path the parent directory is the only target, whether or not
                // its name contains appName.
                targetDirectories = new string[] { (Directory.GetParent(path)?.FullName) };
            }

            // No target directory means that neither a subfolder nor the root path contained
            // appName.
            if (!targetDirectories.Any())
            {
                return false;
            }

            // Stops at the first directory that yields a match. Directories are searched in the
            // order built above, subdirectories before the root.
            foreach (var directory in targetDirectories)
            {
                // The file test also runs on the full path, so when the directory path already
                // contains appName, any .exe in it passes. Example: C:\Apps\Conductor
                // 3\launcher.exe counts for "Conductor".
                var exeFiles = Directory.GetFiles(directory)
                    .Where(file => file.Contains(appName) && file.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
                if (exeFiles.Any())
                {
                    return true;
                }
            }

            // Reached when every target directory was listed and none held a matching executable.
            return false;
        }

        /// <summary>
        /// Read-only views of the helpers; each follows its slot's AppPath.
        /// </summary>
        public bool CustomApp1Visible => _customApp1Visible.Value;
        public bool CustomApp2Visible => _customApp2Visible.Value;
        public bool CustomApp3Visible => _customApp3Visible.Value;
        public bool CustomApp4Visible => _customApp4Visible.Value;
        public bool CustomApp5Visible => _customApp5Visible.Value;
        public bool CustomApp6Visible => _customApp6Visible.Value;
        public bool CustomApp7Visible => _customApp7Visible.Value;
        public bool CustomApp8Visible => _customApp8Visible.Value;
        public bool CustomApp9Visible => _customApp9Visible.Value;
        public bool CustomApp10Visible => _customApp10Visible.Value;
        public bool CustomApp11Visible => _customApp11Visible.Value;
        public bool CustomApp12Visible => _customApp12Visible.Value;

        /// <summary>
        /// True while at least one slot has no path, and false only when all twelve are filled. It
        /// is computed from the twelve helpers on each read.
        /// </summary>
        public bool AddCustomAppButtonVisible =>
            !_customApp1Visible.Value ||
            !_customApp2Visible.Value ||
            !_customApp3Visible.Value ||
            !_customApp4Visible.Value ||
            !_customApp5Visible.Value ||
            !_customApp6Visible.Value ||
            !_customApp7Visible.Value ||
            !_customApp8Visible.Value ||
            !_customApp9Visible.Value ||
            !_customApp10Visible.Value ||
            !_customApp11Visible.Value ||
            !_customApp12Visible.Value;

        /// <summary>
        /// Assigning a new slot instance raises a change notification, which the visibility chain
        /// for this slot picks up.
        /// </summary>
        public CustomAppControlUnitViewModel CustomApp1
        {
            get => _customApp1;
            set => this.RaiseAndSetIfChanged(ref _customApp1, value);
        }

        public CustomAppControlUnitViewModel CustomApp2
        {
            get => _customApp2;
            set => this.RaiseAndSetIfChanged(ref _customApp2, value);
        }

        public CustomAppControlUnitViewModel CustomApp3
        {
            get => _customApp3;
            set => this.RaiseAndSetIfChanged(ref _customApp3, value);
        }

        public CustomAppControlUnitViewModel CustomApp4
        {
            get => _customApp4;
            set => this.RaiseAndSetIfChanged(ref _customApp4, value);
        }

        public CustomAppControlUnitViewModel CustomApp5
        {
            get => _customApp5;
            set => this.RaiseAndSetIfChanged(ref _customApp5, value);
        }

        public CustomAppControlUnitViewModel CustomApp6
        {
            get => _customApp6;
            set => this.RaiseAndSetIfChanged(ref _customApp6, value);
        }

        public CustomAppControlUnitViewModel CustomApp7
        {
            get => _customApp7;
            set => this.RaiseAndSetIfChanged(ref _customApp7, value);
        }

        public CustomAppControlUnitViewModel CustomApp8
        {
            get => _customApp8;
            set => this.RaiseAndSetIfChanged(ref _customApp8, value);
        }

        public CustomAppControlUnitViewModel CustomApp9
        {
            get => _customApp9;
            set => this.RaiseAndSetIfChanged(ref _customApp9, value);
        }

        public CustomAppControlUnitViewModel CustomApp10
        {
            get => _customApp10;
            set => this.RaiseAndSetIfChanged(ref _customApp10, value);
        }

        public CustomAppControlUnitViewModel CustomApp11
        {
            get => _customApp11;
            set => this.RaiseAndSetIfChanged(ref _customApp11, value);
        }

        public CustomAppControlUnitViewModel CustomApp12
        {
            get => _customApp12;
            set => this.RaiseAndSetIfChanged(ref _customApp12, value);
        }

        public bool MystiqueInstalled
        {
            get => _mystiqueInstalled;
            set => this.RaiseAndSetIfChanged(ref _mystiqueInstalled, value);
        }

        public bool ConductorInstalled
        {
            get => _conductorInstalled;
            set => this.RaiseAndSetIfChanged(ref _conductorInstalled, value);
        }

        /// <summary>
        /// Drives OnOffTaskBar through the constructor subscription. Setting the same value again
        /// raises nothing and so does nothing.
        /// </summary>
        public bool IsTaskbarEnabled
        {
            get => _isTaskbarEnabled;
            set => this.RaiseAndSetIfChanged(ref _isTaskbarEnabled, value);
        }

        /// <summary>
        /// Built once in the constructor from the status provider, the menu config and the content
        /// path.
        /// </summary>
        public InfoSectionViewModel InfoSectionViewModel
        {
            get => _infoSectionViewModel;
            set => this.RaiseAndSetIfChanged(ref _infoSectionViewModel, value);
        }

        public ReactiveCommand<Unit, Unit> AddCustomAppCommand { get; }
        public ReactiveCommand<Unit, Unit> PandorasBoxCommand { get; }
        public ReactiveCommand<Unit, Unit> WidgetDesignerCommand { get; }
        public ReactiveCommand<Unit, Unit> ServerManagementCommand { get; }
        public ReactiveCommand<Unit, Unit> MystiqueCommand { get; }
        public ReactiveCommand<Unit, Unit> ConductorCommand { get; }
        public ReactiveCommand<Unit, Unit> FileBrowserCommand { get; }
        public ReactiveCommand<Unit, Unit> TaskManagerCommand { get; }
        public ReactiveCommand<Unit, Unit> SettingsCommand { get; }
        public ReactiveCommand<Unit, Unit> HelpCommand { get; }
        public ReactiveCommand<Unit, Unit> CustomApp1Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp2Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp3Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp4Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp5Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp6Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp7Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp8Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp9Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp10Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp11Command { get; }
        public ReactiveCommand<Unit, Unit> CustomApp12Command { get; }

        /// <summary>
        /// Keeps the taskbar, the test pattern overlay and the window position in step with the
        /// requested state. Showing the taskbar hides the overlay; hiding it shows the overlay with
        /// LastTestPatternID and moves the window to (1, 1).
        /// </summary>
        private void OnOffTaskBar(bool isTaskbarEnable)
        {
            // Returns early when the taskbar is already in the requested state, so neither the
            // overlay nor the window position is touched. This also applies to the first run at
            // construction.
            if (_taskbar.IsTaskBarVisible == isTaskbarEnable)
            {
                return;
            }

            if (isTaskbarEnable)
            {
                _taskbar.ShowTaskBar();
                _testPatternService.HideTestPatternOverlay();
            }
            else
            {
                _taskbar.HideTaskBar();
                // The test pattern id is read from the config at the moment of hiding, so the
                // overlay shows whichever id was stored last.
                _testPatternService.ShowTestPatternOverlay(_menuConfig.LastTestPatternID);
                _setWindowPosition(1, 1);
            }
        }

        /// <summary>
        /// Lets the user pick one file and stores it as a new custom app in the first slot whose
        /// AppPath is null or empty, checking CustomApp1 through CustomApp12 in order.
        /// </summary>
        private void BrowseCustomApp()
        {
            var dialog = new CommonOpenFileDialog() { Multiselect = false };
            var result = dialog.ShowDialog();
            // Any result other than Ok, such as a cancelled dialog, leaves the configuration
            // unchanged.
            if (result != CommonFileDialogResult.Ok)
            {
                return;
            }

            // Multiselect is off, so only the first name is used. An empty or missing name ends
            // the method without saving.
            var filePath = dialog.FileNames.FirstOrDefault();
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            var fileInfo = new FileInfo(filePath);
            // Stays -1 when all twelve slots already have a path. The chain below reads each
            // slot's AppPath directly, so every slot must already have been created by the
            // CustomApps subscription.
            var index = -1;
            // Example: with slots 1 and 2 filled and slot 3 empty, index becomes 2, which the slot
            // subscription maps back to CustomApp3.
            if (string.IsNullOrEmpty(CustomApp1.AppPath))
            {
                index = 0;
            }
            else if (string.IsNullOrEmpty(CustomApp2.AppPath))
            {
                index = 1;
            }
            else if (string.IsNullOrEmpty(CustomApp3.AppPath))
            {
                index = 2;
            }
            else if (string.IsNullOrEmpty(CustomApp4.AppPath))
            {
                index = 3;
            }
            else if (string.IsNullOrEmpty(CustomApp5.AppPath))
            {
                index = 4;
            }
            else if (string.IsNullOrEmpty(CustomApp6.AppPath))
            {
                index = 5;
            }
            else if (string.IsNullOrEmpty(CustomApp7.AppPath))
            {
                index = 6;
            }
            else if (string.IsNullOrEmpty(CustomApp8.AppPath))
            {
                index = 7;
            }
            else if (string.IsNullOrEmpty(CustomApp9.AppPath))
            {
                index = 8;
            }
            else if (string.IsNullOrEmpty(CustomApp10.AppPath))
            {
                index = 9;
            }
            else if (string.IsNullOrEmpty(CustomApp11.AppPath))
            {
                index = 10;
            }
            else if (string.IsNullOrEmpty(CustomApp12.AppPath))
            {
                index = 11;
            }

            // When every slot is taken, the picked file is dropped without any message to the
            // user.
            if (index < 0)
            {
                return;
            }

            // Name is the file name without its extension and Path is the full path; for example,
            // C:\Tools\Viewer.exe gives Name "Viewer". Other fields keep whatever CustomAppInfo
            // sets by default.
            var appInfo = new CustomAppInfo(index)
            {
                Name = Path.GetFileNameWithoutExtension(fileInfo.FullName),
                Path = fileInfo.FullName
            };
            // The slot view model is not touched here. Within this class, slots change only
            // through the CustomApps subscription in the constructor.
            _menuConfig.SaveCustomAppSettings(appInfo);
        }

        /// <summary>
        /// Ends the taskbar and custom-app subscriptions held in _disposable. After this, config
        /// changes no longer reach the slots or OnOffTaskBar.
        /// </summary>
        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
