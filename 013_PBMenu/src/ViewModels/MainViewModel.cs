/*
 * Builds every service in the constructor around one shared config provider and one status
 * provider, then switches the window between the main menu and a settings or utility page. It does
 * this by creating or clearing those pages' view models and flipping IsMainMenuVisible. The
 * test-pattern service reports busy work through a shared subject that shows or removes a spinner
 * on the UI thread. The window is expected to call OnMainWindowLoaded first, where false stops the
 * start, then OnLoading once it shows, and OnClosing at the end. OnClosing disposes what the
 * constructor and OnLoading created and gives a hidden taskbar back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using PB_Menu.SystemOptimization;
using PB_Menu.Util;
using PB_Menu.Util.PbRemote;
using PB_Menu.ViewModels.EULA;
using PB_Menu.Views.EULA;
using ReactiveUI;
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.Log;
using Sellaza.PBDisplay;

namespace PB_Menu.ViewModels
{
    /// <summary>
    /// The menu window's model: builds the services, shows the main menu, the settings or the
    /// utility page, gates the start on the Windows licence terms, and starts the auto-start
    /// timers, the front panel and the automation connection.
    /// </summary>
    public class MainViewModel : ReactiveObject
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(MainViewModel));

        /// <summary>
        /// Holds the subscriptions made in the constructor; OnClosing disposes it after the
        /// services.
        /// </summary>
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private readonly PbMenuConfigProvider _config;
        private readonly SystemStatusProvider _statusProvider;
        private readonly RunApplicationService _runApplicationService;
        private readonly TaskbarUtil _taskbar = new TaskbarUtil();
        private readonly PandorasBoxUtil _pbUtil = new PandorasBoxUtil();
        private readonly WidgetDesignerUtil _wdUtil;
        private readonly MystiqueUtil _mystiqueUtil;
        private readonly ConductorUtil _conductorUtil;
        private readonly VncServerUtil _vncUtil = new VncServerUtil();
        private readonly DateTimeUtil _dateTimeUtil = new DateTimeUtil();
        private readonly OutputSettingsUtil _outputSettings = new OutputSettingsUtil();
        private readonly SystemOptimizationWizard _systemOptimizationWizard = new SystemOptimizationWizard();
        private readonly TestPatternService _testPatternService;
        private readonly AutoStartHandler _autoStartHandler;
        /// <summary>
        /// Shared with the test-pattern service: true shows a spinner and false removes it, since
        /// each value becomes a new SpinnerViewModel or null.
        /// </summary>
        private readonly Subject<bool> _spinner = new Subject<bool>();
        /// <summary>
        /// Machine-wide application data folder of the menu; it is only handed on to the settings
        /// page.
        /// </summary>
        private readonly string _dataDirectoryPath =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Zenrolio\\PB_Menu");
        /// <summary>
        /// Set only in OnLoading, and stays null when the front panel cannot start.
        /// </summary>
        private Linker _linker;
        private PbPresenceReceiver _presenceReceiver;

        private double _positionLeft;
        private double _positionTop;
        private bool _isMainMenuVisible = true;
        private ConfigurationViewModel _settingsViewModel;
        private UtilityViewModel _utilityViewModel;
        private SpinnerViewModel _spinnerViewModel;
        /// <summary>
        /// Remembers the settings page last selected: the settings model writes it back through a
        /// callback and receives it again when ShowSettings rebuilds the model, so reopening
        /// settings returns to the same page.
        /// </summary>
        private int _settingsIndex;

        /// <summary>
        /// Asks the window to come to front; the action, when given, brings the test pattern up.
        /// </summary>
        public event EventHandler<Action> ActivateWindowEvent;

        /// <summary>
        /// True locks the window in place (taskbar hidden), false frees it.
        /// </summary>
        public event Action<bool> LockWindowEvent;

        public MainViewModel()
        {
            _config = new PbMenuConfigProvider();
            _runApplicationService = new RunApplicationService(_config);
            _wdUtil = new WidgetDesignerUtil(_config);
            _mystiqueUtil = new MystiqueUtil(_config);
            _conductorUtil = new ConductorUtil(_config);
            _statusProvider = new SystemStatusProvider(_config, _pbUtil, _runApplicationService);
            // The status is refreshed before the content drive path is asked for and before the
            // services below are built on it.
            _statusProvider.UpdateSystemStatus();
            var contentPath = _statusProvider.GetContentDrivePath();

            // The IP getter is a lambda, so the service reads the preferred adapter's address each
            // time it asks, and gets an empty string when there is no adapter or no address.
            _testPatternService = new TestPatternService(_config, _outputSettings, contentPath, ActivateWindow,
                () => _statusProvider.PreferredAdapter1?.IpAddress?.ToString() ?? string.Empty, _spinner);
            // Assigned after construction because the service is built from the status provider's
            // content path, so the two refer to each other.
            _statusProvider.TestPatternService = _testPatternService;
            // The handler gets IsMyIp to test whether an address belongs to this machine.
            _autoStartHandler = new AutoStartHandler(_config, _runApplicationService, IsMyIp);

            // ObserveOnDispatcher moves spinner changes onto the UI thread, since the service may
            // signal from the Task.Run started in OnLoading.
            _spinner.ObserveOnDispatcher()
                .Subscribe(on => SpinnerViewModel = on ? new SpinnerViewModel() : null)
                .DisposeWith(_disposable);

            // SetWindowPosition, ShowSettings and ShowUtility are the callbacks by which the main
            // menu moves the window and opens the other pages.
            MainMenuViewModel = new MainMenuViewModel(_config, _statusProvider, _runApplicationService, _taskbar,
                _config.EnableTaskbarUponStart, _testPatternService, SetWindowPosition, ShowSettings, ShowUtility,
                _conductorUtil, _mystiqueUtil, contentPath);

            // The window may be moved only while the taskbar shows.
            MainMenuViewModel.WhenAnyValue(p => p.IsTaskbarEnabled)
                .Skip(1)
                .Subscribe(enabled => LockWindowEvent?.Invoke(!enabled))
                .DisposeWith(_disposable);
        }

        public string Title => $"PB Menu {Assembly.GetExecutingAssembly().GetName().Version}";

        public double PositionLeft
        {
            get => _positionLeft;
            set => this.RaiseAndSetIfChanged(ref _positionLeft, value);
        }

        public double PositionTop
        {
            get => _positionTop;
            set => this.RaiseAndSetIfChanged(ref _positionTop, value);
        }

        public MainMenuViewModel MainMenuViewModel { get; }

        public bool IsMainMenuVisible
        {
            get => _isMainMenuVisible;
            set => this.RaiseAndSetIfChanged(ref _isMainMenuVisible, value);
        }

        public ConfigurationViewModel SettingsViewModel
        {
            get => _settingsViewModel;
            set => this.RaiseAndSetIfChanged(ref _settingsViewModel, value);
        }

        public UtilityViewModel UtilityViewModel
        {
            get => _utilityViewModel;
            set => this.RaiseAndSetIfChanged(ref _utilityViewModel, value);
        }

        public SpinnerViewModel SpinnerViewModel
        {
            get => _spinnerViewModel;
            set => this.RaiseAndSetIfChanged(ref _spinnerViewModel, value);
        }

        public bool MenuAboveTestPattern => _config.MenuAboveTestPattern;

        public bool IsTaskBarVisible => _taskbar.IsTaskBarVisible;

        public static void ResetDpiScaling() => WindowsSettings.ResetDpiScaling();

        private void ActivateWindow(Action bringTestPatternToFront) => ActivateWindowEvent?.Invoke(this, bringTestPatternToFront);

        /// <summary>
        /// Main-menu callback; each of the two bound properties raises its own change notification.
        /// </summary>
        private void SetWindowPosition(int left, int top)
        {
            PositionLeft = left;
            PositionTop = top;
        }

        /// <summary>
        /// A sender is this machine when it is a loopback address or one of its adapters' addresses.
        /// </summary>
        private bool IsMyIp(IPAddress senderIp, IPAddress receiverIp = null) =>
            IPAddress.IsLoopback(senderIp) || _statusProvider.NetworkInfos.Any(n => senderIp.Equals(n.IpAddress));

        private void ShowSettings()
        {
            // A fresh settings model each time, opened on the page kept in _settingsIndex;
            // HideSettings is its way back to the menu.
            SettingsViewModel = new ConfigurationViewModel(_config, _statusProvider, _pbUtil, _wdUtil, _mystiqueUtil, _conductorUtil,
                _vncUtil, _dateTimeUtil, _taskbar, _testPatternService, _dataDirectoryPath, HideSettings, _statusProvider.ReinitializePbAuto,
                i => _settingsIndex = i, _settingsIndex, OpenOptimizationWizardHelp, _systemOptimizationWizard);
            IsMainMenuVisible = false;
        }

        private void HideSettings()
        {
            // Only the page currently selected in settings is disposed before the model is
            // dropped.
            SettingsViewModel?.SelectedItemViewModel?.Dispose();
            SettingsViewModel = null;
            IsMainMenuVisible = true;
        }

        private void ShowUtility()
        {
            UtilityViewModel = new UtilityViewModel(_config, _runApplicationService, HideUtility);
            IsMainMenuVisible = false;
        }

        private void HideUtility()
        {
            UtilityViewModel = null;
            IsMainMenuVisible = true;
        }

        /// <summary>
        /// Opens a help file from the Help folder beside the menu.
        /// </summary>
        private void OpenOptimizationWizardHelp(string fileName)
        {
            // Resolved against the application's base folder, so the wizard's
            // SystemOptimizationWizard.pdf becomes <base>\Help\SystemOptimizationWizard.pdf.
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", fileName);
            if (!File.Exists(path))
            {
                MessageBox.Show("Cannot find the help file " + path);
                return;
            }

            // UseShellExecute opens the file with the viewer Windows has associated with it.
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        /// <summary>
        /// The start goes on only once the Windows licence terms are accepted; false closes the
        /// menu.
        /// </summary>
        public bool OnMainWindowLoaded(Window window)
        {
            // Once the config reports acceptance, no licence dialog shows at all.
            if (_config.WindowsEulaAccepted)
            {
                return true;
            }

            var version = Environment.OSVersion.Version;
            // Major version 10 with build 22000 or higher means Windows 11, lower builds Windows
            // 10; below 10, minor 3 or more gives 8.1 and anything else 7. For example, 10.0.19045
            // picks the Windows 10 window and 6.3 the 8.1 one.
            Window eulaWindow = version.Major >= 10
                ? version.Build >= 22000
                    ? new Win11EulaWindow { ViewModel = new Win11Eula(_config) }
                    : new Win10EulaWindow { ViewModel = new Win10Eula(_config) }
                : version.Minor >= 3
                    ? new Win8_1EulaWindow { ViewModel = new Win8_1Eula(_config) }
                    : new Win7EulaWindow { ViewModel = new Win7Eula(_config) };
            // ShowDialog returns a nullable bool, so closing the dialog without a true result
            // counts as refusal.
            return eulaWindow.ShowDialog() == true;
        }

        /// <summary>
        /// Once the window shows: test-pattern images for the current screens (renewed after a menu
        /// update), the auto-start timers, the show software's presence (the process check reads it),
        /// the front panel and the automation connection.
        /// </summary>
        public void OnLoading()
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // A stored version that differs marks a menu update, which makes the test patterns
            // regenerate; the new version is stored at once.
            var updated = _config.PbMenuVersion != version;
            _config.PbMenuVersion = version;
            // Distinct WIDTHxHEIGHT strings joined by semicolons: two 1920x1080 screens and one
            // 3840x2160 give "1920x1080;3840x2160".
            var resolutions = string.Join(";", _outputSettings.GetScreenResolutionsWithIdentifier()
                .Select(s => $"{s.Item2.Width}x{s.Item2.Height}").Distinct());
            // Runs off the UI thread so loading the window is not held up.
            Task.Run(() => _testPatternService.GenerateTestPatternForAllScreens(resolutions, updated));

            _autoStartHandler.StartTimers();
            // The receiver shares the auto-start handler's health dictionary.
            _presenceReceiver = new PbPresenceReceiver(_autoStartHandler.PbHealthItemDictionary);
            _statusProvider.ReinitializePbAuto(_statusProvider.PreferredAdapter1);
            // A front-panel failure is logged and the rest of the start still completes, with
            // _linker left null.
            try
            {
                _linker = new Linker(_statusProvider);
                // Lets the front panel draw its shutdown screen when a shutdown starts.
                Shutdown.Starting += _linker.DrawShutdownScreen;
            }
            catch (Exception e)
            {
                Log.Error("Cannot start the front panel: {0}", e.Message);
            }
        }

        /// <summary>
        /// Ends the timers and connections and gives the taskbar back.
        /// </summary>
        public void OnClosing()
        {
            // Services go down before the subscriptions in _disposable; _presenceReceiver uses ?.
            // because it exists only after OnLoading.
            _autoStartHandler.Dispose();
            _presenceReceiver?.Dispose();
            MainMenuViewModel.Dispose();
            _testPatternService.Dispose();
            _statusProvider.DisconnectPbAuto();
            _disposable.Dispose();
            // Shows the taskbar again if the menu left it hidden.
            if (!_taskbar.IsTaskBarVisible)
            {
                _taskbar.ShowTaskBar();
            }
        }
    }
}
