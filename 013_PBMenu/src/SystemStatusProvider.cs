/*
 * Gathers the machine's network, drive, display and show-software state into observable caches and
 * arrays, and applies changes the menu screens and front panel ask for. The constructor binds the
 * caches to read-only collections and starts a 30-second timer whose handler calls
 * UpdateSystemStatus, which re-reads adapters, drives, outputs and mode in turn; the constructor
 * itself does no first read. Reads replace shared state (_networkInfos, the caches, _displays)
 * that the panel getters then serve from memory. Writes go out through netsh, the display
 * configuration service, the config provider or the automation connection. SetCurrentOutputInfo
 * must precede SaveOutputConfig, and applying displays needs a prior scan.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reactive.Concurrency;
using System.Runtime.CompilerServices;
using DynamicData;
using ReactiveUI;
using PB_Menu.Util;
using PB_Menu.Util.ConfigProviders;
using PB_Menu.Util.Models;
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.DisplayConfig;
using Sellaza.DisplayConfig.Utils;
using Sellaza.DisplayConfig.ViewModels;
using Sellaza.Interop.PandorasAutomation;
using Sellaza.Log;
using Sellaza.OledPbMenu.SysConfigInterface;
using Sellaza.Testpattern;
using Timer = System.Timers.Timer;

namespace PB_Menu
{
    /// <summary>
    /// The machine's state and the settings that act on it, for the menu's screens and for the
    /// front panel (ISystemConfigProvider): network adapters, drives, outputs, show-software mode,
    /// test patterns, playback through the automation connection, shutdown and restart.
    /// </summary>
    public class SystemStatusProvider : ISystemConfigProvider, INotifyPropertyChanged
    {
        private static readonly ILog Log = LogManager.GetLog(typeof(SystemStatusProvider));
        /// <summary>
        /// Sequence number every transport, cue and time command addresses; all playback here acts
        /// on this one sequence.
        /// </summary>
        private const int PlaybackSequence = 1;

        private readonly PbMenuConfigProvider _config;
        private readonly PandorasBoxUtil _pbUtil;
        private readonly RunApplicationService _runApplication;
        /// <summary>
        /// Takes a tool name and its arguments; both netsh and the shutdown calls go through it.
        /// </summary>
        private readonly Func<string, string, bool> _runCommand;
        private readonly AutomationHelper _automation = new AutomationHelper();
        /// <summary>
        /// Keyed by adapter name, so adding an entry with a name already present replaces it.
        /// </summary>
        private readonly SourceCache<NetworkInfo, string> _networkAdapters = new SourceCache<NetworkInfo, string>(n => n.AdapterName);
        /// <summary>
        /// Keyed by the drive's position among the ready drives, so keys move when a drive appears
        /// or goes.
        /// </summary>
        private readonly SourceCache<DriveSizeInfo, int> _drives = new SourceCache<DriveSizeInfo, int>(d => d.Index);
        /// <summary>
        /// Key is the output number from the last scan; the value is the object pages edit and
        /// apply.
        /// </summary>
        private readonly SourceCache<KeyValuePair<int, IDisplayData>, int> _outputs = new SourceCache<KeyValuePair<int, IDisplayData>, int>(o => o.Key);
        /// <summary>
        /// Key is the port's position in the array the GPU reports.
        /// </summary>
        private readonly SourceCache<OutputPort, int> _outputPorts = new SourceCache<OutputPort, int>(p => p.Index);
        /// <summary>
        /// Refreshes the status; the panel restarts it on every input so no refresh runs while it
        /// is in use.
        /// </summary>
        private readonly Timer _statusTimer = new Timer(30000);
        /// <summary>
        /// Starts empty so the getters work before the first read; a failed read leaves the
        /// previous array in place.
        /// </summary>
        private NetworkInfo[] _networkInfos = new NetworkInfo[0];
        /// <summary>
        /// The last successful scan; null until a supported GPU has been read, and applying needs
        /// it.
        /// </summary>
        private SetConfigurationsViewModel _displays;
        private NetworkInfo _preferredAdapter1;
        private NetworkInfo _preferredAdapter2;
        private NetworkInfo _preferredAdapter3;
        private NetworkInfo _preferredAdapter4;
        /// <summary>
        /// Written by SetCurrentOutputInfo and read by SaveOutputConfig; (null, false) until the
        /// panel sets it.
        /// </summary>
        private (string Resolution, bool IsMosaic) _pendingOutput;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <param name="runCommand">Runs a system tool with arguments; true on success.</param>
        public SystemStatusProvider(PbMenuConfigProvider config, PandorasBoxUtil pbUtil, RunApplicationService runApplication,
            Func<string, string, bool> runCommand = null)
        {
            _config = config;
            _pbUtil = pbUtil;
            _runApplication = runApplication;
            // Without a given runner, tools run through WindowsSettings.RunHidden.
            _runCommand = runCommand ?? WindowsSettings.RunHidden;
            // Bind mirrors the cache into a read-only collection; the Subscribe call starts that
            // pipeline, without it the collection stays empty.
            _networkAdapters.Connect().Bind(out var adapters).Subscribe();
            NetworkAdapters = adapters;
            _drives.Connect().Bind(out var drives).Subscribe();
            DiskDriveSizeInfos = drives;
            // Re-picks the info panel's adapters whenever its adapter settings change.
            _config.InfoSectionAdapters.Connect().Subscribe(_ => UpdatePreferredAdapters());
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the refresh runs off
            // the UI thread.
            _statusTimer.Elapsed += (s, e) => UpdateSystemStatus();
            _statusTimer.Start();
        }

        /// <summary>
        /// Draws the test patterns chosen on the panel; set once the service exists.
        /// </summary>
        public TestPatternService TestPatternService { get; set; }

        /// <summary>
        /// CallerMemberName fills in the calling property's name.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string name = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        /// <summary>
        /// Each step reads the system again; the network, drive and display steps catch and log
        /// their own read failures.
        /// </summary>
        public void UpdateSystemStatus()
        {
            InitializeNetworkConfig();
            UpdateDrives();
            RescanDisplayConfiguration();
            InitializeModeConfig();
        }

        #region Network

        public ReadOnlyObservableCollection<NetworkInfo> NetworkAdapters { get; }

        public IObservableCache<NetworkInfo, string> NetworkAdapterCache => _networkAdapters;

        /// <summary>
        /// Set only when nothing is chosen yet, so a later read keeps the adapter the user picked.
        /// </summary>
        public NetworkInfo CurrentNetworkInfo { get; set; }

        /// <summary>
        /// Returns a copy, so callers cannot change the stored array.
        /// </summary>
        public NetworkInfo[] NetworkInfos => _networkInfos.ToArray();

        /// <summary>
        /// Connected adapters first, then by name.
        /// </summary>
        public NetworkInfo[] OrderedNetworkInfos => _networkInfos.OrderByDescending(n => n.IsConnected).ThenBy(n => n.AdapterName).ToArray();

        /// <summary>
        /// Each setter raises PropertyChanged under its own name, even when the value is the same.
        /// </summary>
        public NetworkInfo PreferredAdapter1 { get => _preferredAdapter1; private set => SetAdapter(ref _preferredAdapter1, value); }
        public NetworkInfo PreferredAdapter2 { get => _preferredAdapter2; private set => SetAdapter(ref _preferredAdapter2, value); }
        public NetworkInfo PreferredAdapter3 { get => _preferredAdapter3; private set => SetAdapter(ref _preferredAdapter3, value); }
        public NetworkInfo PreferredAdapter4 { get => _preferredAdapter4; private set => SetAdapter(ref _preferredAdapter4, value); }

        /// <summary>
        /// name comes from the calling setter, e.g. "PreferredAdapter3".
        /// </summary>
        private void SetAdapter(ref NetworkInfo field, NetworkInfo value, [CallerMemberName] string name = null)
        {
            field = value;
            OnPropertyChanged(name);
        }

        /// <summary>
        /// The info panel's adapters: the ones chosen in its settings, or else the connected ones in
        /// order.
        /// </summary>
        private void UpdatePreferredAdapters()
        {
            // Empty names and "None" mean the slot is unused.
            var chosen = _config.InfoSectionAdapters.Items.Where(a => !string.IsNullOrEmpty(a.AdapterName) && a.AdapterName != "None").ToList();
            // With settings, slot i takes the adapter named at Index i: entries at Index 0
            // "Ethernet 2" and Index 2 "Ethernet" give [Ethernet 2, null, Ethernet, null], and a
            // name no current adapter has gives null. Without settings, the connected adapters are
            // padded with four nulls and cut to four, so two connected ones give [a, b, null,
            // null].
            var slots = chosen.Any()
                ? Enumerable.Range(0, 4).Select(i => chosen.FirstOrDefault(a => a.Index == i) is { } slot
                    ? _networkInfos.FirstOrDefault(n => n.AdapterName == slot.AdapterName)
                    : null).ToArray()
                : OrderedNetworkInfos.Where(n => n.IsConnected).Concat(new NetworkInfo[4]).Take(4).ToArray();
            // slots always holds four entries, one per property.
            PreferredAdapter1 = slots[0];
            PreferredAdapter2 = slots[1];
            PreferredAdapter3 = slots[2];
            PreferredAdapter4 = slots[3];
        }

        public void InitializeNetworkConfig()
        {
            try
            {
                // The host name is read once and shared by every adapter.
                var hostName = GetHostName();
                // Loopback and tunnel interfaces are skipped; the index is the position after that
                // filter, which GetCurrentAdapterInfo uses.
                _networkInfos = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.NetworkInterfaceType != NetworkInterfaceType.Tunnel)
                    .Select((n, i) => ToNetworkInfo(n, i, hostName))
                    .ToArray();
            }
            catch (Exception e)
            {
                // The cache below is then refilled from the previous reading.
                Log.Error("Cannot read the network adapters: {0}", e.Message);
            }

            // Clear and add run in one Edit, so subscribers get one change set and adapters gone
            // since the last read drop out.
            _networkAdapters.Edit(cache =>
            {
                cache.Clear();
                cache.AddOrUpdate(_networkInfos);
            });
            CurrentNetworkInfo ??= OrderedNetworkInfos.FirstOrDefault();
            UpdatePreferredAdapters();
        }

        private static NetworkInfo ToNetworkInfo(NetworkInterface adapter, int index, string hostName)
        {
            var properties = adapter.GetIPProperties();
            // First IPv4 address; an adapter with only IPv6 gives null, so its address and mask
            // stay null.
            var address = properties.UnicastAddresses.FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
            var gateway = properties.GatewayAddresses.FirstOrDefault(g => g.Address.AddressFamily == AddressFamily.InterNetwork)?.Address;
            var dns = properties.DnsAddresses.FirstOrDefault(d => d.AddressFamily == AddressFamily.InterNetwork);
            bool isDhcp;
            try
            {
                // When the IPv4 properties cannot be read, the adapter counts as not using DHCP.
                isDhcp = properties.GetIPv4Properties()?.IsDhcpEnabled ?? false;
            }
            catch (Exception)
            {
                isDhcp = false;
            }

            // The mask stays null when there is no IPv4 address or reading it throws.
            IPAddress mask = null;
            try
            {
                mask = address?.IPv4Mask;
            }
            catch (Exception)
            {
            }

            // Connected means OperationalStatus Up; the physical address is the hex string
            // PhysicalAddress.ToString gives, without separators.
            return new NetworkInfo(address?.Address, mask, gateway, dns, isDhcp, adapter.Name, hostName,
                adapter.GetPhysicalAddress().ToString(), adapter.OperationalStatus == OperationalStatus.Up, adapter.Speed)
            {
                Index = index
            };
        }

        /// <summary>
        /// Any index outside the current array gives null.
        /// </summary>
        public NetworkInfo GetCurrentAdapterInfo(int index) => index >= 0 && index < _networkInfos.Length ? _networkInfos[index] : null;

        public string GetHostName() => Dns.GetHostName();

        /// <summary>
        /// The panel edits address, mask and DHCP only: its gateway 0.0.0.0 keeps the adapter's own.
        /// </summary>
        public bool SaveNetworkConfig(NetworkInfo networkInfo) =>
            ApplyNetworkConfig(networkInfo.AdapterName, networkInfo.IpAddress?.ToString(), networkInfo.SubnetMask?.ToString(),
                networkInfo.GatewayAddress == "0.0.0.0" ? _networkInfos.FirstOrDefault(n => n.AdapterName == networkInfo.AdapterName)?.GatewayAddress : networkInfo.GatewayAddress,
                networkInfo.IsDHCP);

        /// <summary>
        /// Sets the adapter's IPv4 address through netsh; once set, the adapter reports the new
        /// values until the next read of the system.
        /// </summary>
        public bool ApplyNetworkConfig(string adapterName, string ipAddress, string subnetMask, string gateway, bool isDhcp)
        {
            var arguments = isDhcp
                ? $"interface ipv4 set address name=\"{adapterName}\" source=dhcp"
                : $"interface ipv4 set address name=\"{adapterName}\" static {ipAddress} {subnetMask}" +
                  (string.IsNullOrEmpty(gateway) ? "" : $" {gateway}");
            // On failure nothing in memory changes.
            if (!_runCommand("netsh", arguments))
            {
                return false;
            }

            // The stored entry is edited so screens show the new values before the next read.
            var adapter = _networkInfos.FirstOrDefault(n => n.AdapterName == adapterName);
            if (adapter != null)
            {
                adapter.IsDHCP = isDhcp;
                if (!isDhcp)
                {
                    // A value that does not parse keeps the adapter's old one.
                    adapter.IpAddress = IPAddress.TryParse(ipAddress, out var ip) ? ip : adapter.IpAddress;
                    adapter.SubnetMask = IPAddress.TryParse(subnetMask, out var mask) ? mask : adapter.SubnetMask;
                    adapter.GatewayAddress = gateway;
                }

                // Replacing the entry by its name tells the bound collection about the change.
                _networkAdapters.AddOrUpdate(adapter);
                UpdatePreferredAdapters();
            }

            return true;
        }

        #endregion

        #region Drives

        public IObservableCache<DriveSizeInfo, int> DriveSizeInfoCache => _drives;

        public ReadOnlyObservableCollection<DriveSizeInfo> DiskDriveSizeInfos { get; }

        /// <summary>
        /// Ready drives other than CD drives; a drive whose state cannot be read counts as not
        /// ready.
        /// </summary>
        private static IEnumerable<DriveInfo> ReadyDrives => DriveInfo.GetDrives().Where(d =>
        {
            try
            {
                return d.IsReady && d.DriveType != DriveType.CDRom;
            }
            catch (Exception)
            {
                return false;
            }
        });

        /// <summary>
        /// The content drive shows as "Content", every other drive by its root, e.g. "C:\".
        /// </summary>
        private void UpdateDrives()
        {
            try
            {
                // Index is the position among the ready drives; the label test ignores case and
                // keeps the label's own spelling.
                var drives = ReadyDrives.Select((d, i) => new DriveSizeInfo
                {
                    Index = i,
                    DisplayName = string.Equals(d.VolumeLabel, "Content", StringComparison.OrdinalIgnoreCase) ? d.VolumeLabel : d.Name,
                    DriveAvailableSpace = d.AvailableFreeSpace
                }).ToList();
                // Clearing first drops drives removed since the last read.
                _drives.Edit(cache =>
                {
                    cache.Clear();
                    cache.AddOrUpdate(drives);
                });
            }
            catch (Exception e)
            {
                Log.Error("Cannot read the drives: {0}", e.Message);
            }
        }

        /// <summary>
        /// The root of the drive labelled "Content"; null when there is none.
        /// </summary>
        public string GetContentDrivePath() =>
            ReadyDrives.FirstOrDefault(d => string.Equals(d.VolumeLabel, "Content", StringComparison.OrdinalIgnoreCase))?.RootDirectory.FullName;

        /// <summary>
        /// Free space of the content drive, else of the first drive.
        /// </summary>
        public string GetDiskSize()
        {
            // Lowest index first. 1073741824 is bytes per GB here: 536870912000 free bytes show as
            // "500 GB". No drives give an empty string.
            var drive = _drives.Items.OrderBy(d => d.Index).FirstOrDefault(d => d.DisplayName == "Content") ?? _drives.Items.OrderBy(d => d.Index).FirstOrDefault();
            return drive == null ? string.Empty : $"{drive.DriveAvailableSpace / 1073741824d:0} GB";
        }

        #endregion

        #region Display setup

        public IObservableCache<KeyValuePair<int, IDisplayData>, int> Outputs => _outputs;

        public IObservableCache<OutputPort, int> OutputPorts => _outputPorts;

        public ObservableCollection<DisplayConfigData> CustomEdids { get; } = new ObservableCollection<DisplayConfigData>();

        /// <summary>
        /// Any exception counts as no supported GPU and is logged at info level.
        /// </summary>
        public bool IsGpuSupported
        {
            get
            {
                try
                {
                    return ConfigurationDialog.IsGpuSupported();
                }
                catch (Exception e)
                {
                    Log.Info("No supported GPU: {0}", e.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// False until a scan has succeeded.
        /// </summary>
        public bool IsDualGpu => _displays != null && !_displays.SingleGpu;

        public bool IsMosaic() => _displays?.IsInMosaic ?? false;

        /// <summary>
        /// The driver value is divided by 100 and shown with up to two decimals, 53714 giving
        /// "537.14"; invariant culture keeps the dot.
        /// </summary>
        public string GetNvidiaDriverVersion() =>
            string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.##}", Driver.GetDriverVersion() / 100d);

        public string GetGpuName() => DisplayConfigService.GetGpuName();

        public void OpenNvidiaSettings() =>
            _runApplication.RunCustomApplication(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                @"NVIDIA Corporation\Control Panel Client\nvcplui.exe"));

        /// <summary>
        /// Reads the outputs again: one entry per output (keys 0 to 3) with one GPU, one entry for
        /// all displays with two; and the eight output ports.
        /// </summary>
        public void RescanDisplayConfiguration()
        {
            // Without a supported GPU nothing is read and the previous scan stays.
            if (!IsGpuSupported)
            {
                return;
            }

            try
            {
                // Each scan builds a new view model, which later applies use.
                _displays = new SetConfigurationsViewModel();
                // One GPU gives up to the first four display infos; two GPUs give the single
                // combined one under key 0.
                var infos = _displays.SingleGpu ? _displays.DisplayInfos.Take(4).ToArray() : new[] { _displays.TwoGpuDisplayInfo };
                // One object per output, given each new reading, so a page holding it applies what is chosen on it.
                _outputs.AddOrUpdate(infos.Select((d, i) =>
                {
                    // A stored value of another IDisplayData type is replaced by a new
                    // DisplayData.
                    var output = _outputs.Items.FirstOrDefault(o => o.Key == i).Value as DisplayData ?? new DisplayData(d);
                    output.Info = d;
                    return new KeyValuePair<int, IDisplayData>(i, output);
                }).ToList());
                // Each port's index is its position in the GPU's arrangement array.
                _outputPorts.AddOrUpdate(DisplayConfigService.GetDisplayArrangementInGpu()
                    .Select((connected, i) => new OutputPort { Index = i, IsConnected = connected }).ToList());
                // The EDID list is bound to the page, so it changes on the dispatcher.
                var edids = DisplayConfigService.GetFixEdidConfigs().ToList();
                // The list is read on the calling thread; the dispatcher only copies it in.
                RxApp.MainThreadScheduler.Schedule(() =>
                {
                    CustomEdids.Clear();
                    foreach (var edid in edids)
                    {
                        CustomEdids.Add(edid);
                    }
                });
            }
            catch (Exception e)
            {
                Log.Error("Cannot read the display configuration: {0}", e.Message);
            }
        }

        /// <summary>
        /// Applies the choices made on the given outputs (they belong to the last scan), with or
        /// without mosaic, then reads the result back.
        /// </summary>
        public void ApplyDisplayConfiguration(IEnumerable<IDisplayData> displays, bool isMosaic)
        {
            // Nothing can be applied before a scan.
            if (_displays == null)
            {
                return;
            }

            // Only DisplayData carries the scan's info object; other IDisplayData entries are
            // skipped.
            foreach (var display in displays.OfType<DisplayData>())
            {
                // The choice goes into the scan's display info, which _displays hands to the
                // service below.
                display.Info.SelectedConfiguration = display.SelectedConfigData;
            }

            _displays.IsInMosaic = isMosaic;
            try
            {
                DisplayConfigService.SetDisplayConfiguration(_displays);
            }
            catch (Exception e)
            {
                Log.Error("Cannot apply the display configuration: {0}", e.Message);
            }

            // Rescans even after a failure, so the outputs show what the system really has.
            RescanDisplayConfiguration();
        }

        /// <summary>
        /// Back to the driver's own setup: no mosaic, no fixed EDIDs, each output at its preferred mode.
        /// </summary>
        public void ResetDisplayConfiguration()
        {
            try
            {
                Driver.Reset();
            }
            catch (Exception e)
            {
                Log.Error("Cannot reset the display configuration: {0}", e.Message);
            }

            // Rescans whether or not the reset succeeded.
            RescanDisplayConfiguration();
        }

        public List<DisplayConfigData> GetEdids() => DisplayConfigService.GetEdids();

        public bool RemoveEdid(DisplayConfigData config) => DisplayConfigService.DeleteFixEdidConfig(config);

        /// <summary>
        /// Stores the output's EDID as a profile named by the description.
        /// </summary>
        public void SaveEdid(DisplayConfigData config, string description) =>
            DisplayConfigService.SaveFixEdidConfig(new DisplayConfigData(config.Width, config.Height, config.RefreshRate, false, description)
            {
                EdidString = config.EdidString
            });

        #endregion

        #region Front panel: outputs

        /// <summary>
        /// Both panel calls just rescan the outputs.
        /// </summary>
        public void InitializeOutputConfig() => RescanDisplayConfiguration();

        public void GetAllOutputInfos() => RescanDisplayConfiguration();

        /// <summary>
        /// Ordered by output number.
        /// </summary>
        private IEnumerable<IDisplayData> OutputData => _outputs.Items.OrderBy(o => o.Key).Select(o => o.Value);

        /// <summary>
        /// Resolution is the first in-use output's current mode, or empty when none has one.
        /// </summary>
        public OutputInfo GetCurrentOutputInfo() => new OutputInfo
        {
            Resolution = OutputData.Where(o => o.IsInUse && o.CurrentConfigData != null).Select(o => ModeText(o.CurrentConfigData)).FirstOrDefault() ?? string.Empty,
            IsMosaic = IsMosaic()
        };

        /// <summary>
        /// One entry per output: "Off" when unused, empty when it has no current mode.
        /// </summary>
        public string[] OutputInfos => OutputData.Select(o => !o.IsInUse ? "Off" : o.CurrentConfigData == null ? string.Empty : ModeText(o.CurrentConfigData)).ToArray();

        /// <summary>
        /// When the GPU cannot be read, eight ports all show as not connected.
        /// </summary>
        public bool[] GetOutputPorts()
        {
            try
            {
                return DisplayConfigService.GetDisplayArrangementInGpu();
            }
            catch (Exception)
            {
                return new bool[8];
            }
        }

        /// <summary>
        /// The modes every in-use output offers, as "1920x1080@60".
        /// </summary>
        public string[] GetAllAvailableResolutions() =>
            OutputData.Where(o => o.IsInUse && o.ResConfigs != null).SelectMany(o => o.ResConfigs)
                .Where(c => !c.IsDisableOption).Select(ModeText).Distinct().ToArray();

        private static string ModeText(DisplayConfigData config) =>
            string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}x{1}@{2}", config.Width, config.Height, Math.Round(config.RefreshRate, 2));

        /// <summary>
        /// Only stored; nothing changes until SaveOutputConfig.
        /// </summary>
        public void SetCurrentOutputInfo(string resolution, bool isMosaic) => _pendingOutput = (resolution, isMosaic);

        /// <summary>
        /// Gives every in-use output the mode chosen on the panel and applies it.
        /// </summary>
        public bool SaveOutputConfig()
        {
            // Listed once so the same objects are edited and then passed to the apply.
            var outputs = OutputData.ToList();
            foreach (var output in outputs.Where(o => o.IsInUse && o.ResConfigs != null))
            {
                output.FixEdid = false;
                // Matched by mode text; an output without that mode, e.g. "3840x2160@60", keeps
                // its current mode.
                output.SelectedConfigData = output.ResConfigs.FirstOrDefault(c => ModeText(c) == _pendingOutput.Resolution) ?? output.CurrentConfigData;
            }

            // Unused outputs are passed too, with their selections as they stand.
            ApplyDisplayConfiguration(outputs, _pendingOutput.IsMosaic);
            // Returns true even when the apply failed and was only logged.
            return true;
        }

        public bool ResetOutput()
        {
            ResetDisplayConfiguration();
            return true;
        }

        #endregion

        #region Front panel: mode

        public ModeInfo CurModeInfo { get; set; }

        public void InitializeModeConfig()
        {
            // The installations must be read before GetCurrentModeInfo looks the configured path
            // up in them.
            _pbUtil.ReadPbVersions();
            _pbUtil.ReadPandorasBoxInfoFromPath(_config.DefaultInstallDirectoryPath);
            CurModeInfo = GetCurrentModeInfo();
        }

        public ModeInfo GetCurrentModeInfo() => new ModeInfo
        {
            IsMaster = _config.PbSystemModeIsMaster,
            Version = GetCurrentVersion(),
            Domain = GetCurrentDomain()
        };

        public string[] GetAvailablePandorasBoxVersions() => _pbUtil.PbInstallationInfo.Values.Select(v => v.VersionName).ToArray();

        /// <summary>
        /// Installations are keyed by path; a null path is looked up as an empty string, and no
        /// match gives an empty version.
        /// </summary>
        public string GetCurrentVersion() =>
            _pbUtil.PbInstallationInfo.TryGetValue(_config.PbSystemPath ?? string.Empty, out var info) ? info.VersionName : string.Empty;

        public string GetCurrentDomain() => _config.PbSystemDomain.ToString();

        public bool GetMode() => _config.PbSystemModeIsMaster;

        /// <summary>
        /// Saves the chosen version, domain and mode as the menu's show-software settings and
        /// points the desktop link at them.
        /// </summary>
        public bool SaveModeConfig(ModeInfo mode)
        {
            // The version is matched by its name; the domain must parse as an integer, else
            // nothing is saved.
            var version = _pbUtil.PbInstallationInfo.Values.FirstOrDefault(v => v.VersionName == mode.Version);
            if (version == null || !int.TryParse(mode.Domain, out var domain))
            {
                return false;
            }

            // The link is made before the settings are saved.
            _pbUtil.CreateLink(version, domain);
            _config.SavePandorasBoxInfo(version.ExePath, domain, mode.IsMaster);
            CurModeInfo = mode;
            return true;
        }

        /// <summary>
        /// True only when the launch returns the service's success value.
        /// </summary>
        public bool StartPandoraBox() => _runApplication.RunPandorasBoxWithDomain() == RunApplicationService.Success;

        public bool ClosePandoraBox()
        {
            _runApplication.KillPandorasBox();
            return true;
        }

        #endregion

        #region Front panel: test patterns

        /// <summary>
        /// Enum names in declaration order.
        /// </summary>
        public string[] GetPatterns() => Enum.GetNames(typeof(PatternKind));

        public int GetCurrentPatternIndex() => _config.LastTestPatternID;

        public bool SavePattern(string pattern)
        {
            // Enum.TryParse ignores case here and also accepts a number written as text.
            if (TestPatternService == null || !Enum.TryParse<PatternKind>(pattern, true, out var kind))
            {
                return false;
            }

            // The enum value is passed on as a byte.
            TestPatternService.SetBackground((byte)kind);
            return true;
        }

        #endregion

        #region Playback through the automation connection

        /// <summary>
        /// Text fields the panel edits; they are parsed only when a command is sent.
        /// </summary>
        public string Cue { get; set; } = "1";
        public string Hour { get; set; } = "0";
        public string Minute { get; set; } = "0";
        public string Second { get; set; } = "0";
        public string Frame { get; set; } = "0";

        /// <summary>
        /// Connects the automation to the show software on this machine, through the given adapter
        /// and on the configured domain.
        /// </summary>
        public void ReinitializePbAuto(NetworkInfo adapter)
        {
            // Without an IPv4 address on the adapter nothing is connected.
            if (adapter?.IpAddress == null)
            {
                return;
            }

            // Connects through the adapter's address and name on the configured domain.
            _automation.ConnectPB(adapter.IpAddress.ToString(), _config.PbSystemDomain, string.Empty, 0, adapter.AdapterName);
        }

        public void DisconnectPbAuto() => _automation.DisconnectPB();

        public bool Play() => SetTransport("Play");

        public bool Pause() => SetTransport("Pause");

        public bool Stop() => SetTransport("Stop");

        /// <summary>
        /// Returns whether the connection is up after sending, not whether the command took effect.
        /// </summary>
        private bool SetTransport(string mode)
        {
            _automation.UpdatePBSeqState(PlaybackSequence, mode);
            return PbAuto.GetIsConnected();
        }

        public bool Next()
        {
            _automation.UpdatePBSeqNextCue(PlaybackSequence);
            return PbAuto.GetIsConnected();
        }

        public bool Last()
        {
            _automation.UpdatePBSeqLastCue(PlaybackSequence);
            return PbAuto.GetIsConnected();
        }

        public void GoToTime()
        {
            // A field that does not parse is sent as 0.
            int.TryParse(Hour, out var hours);
            int.TryParse(Minute, out var minutes);
            int.TryParse(Second, out var seconds);
            int.TryParse(Frame, out var frames);
            // The time goes out through both PbAuto and PbAutoB.
            PbAuto.MoveSequenceToTime(PlaybackSequence, hours, minutes, seconds, frames);
            PbAutoB.MoveSequenceToTime(PlaybackSequence, hours, minutes, seconds, frames);
        }

        public void GoToCue()
        {
            // A cue that is not a number sends nothing.
            if (int.TryParse(Cue, out var cue))
            {
                _automation.UpdatePBSeqCue(PlaybackSequence, cue, "None");
            }
        }

        #endregion

        #region System

        public bool RestartSystem()
        {
            // Uses the same command runner as netsh; returns true without checking the result.
            Shutdown.Restart(_runCommand);
            return true;
        }

        public bool ShutdownSystem()
        {
            // Uses the same command runner; returns true without checking the result.
            Shutdown.Shut(_runCommand);
            return true;
        }

        public void RestartTimer()
        {
            // Stopping and starting restarts the 30-second countdown, so no refresh comes while
            // the panel is in use.
            _statusTimer.Stop();
            _statusTimer.Start();
        }

        #endregion
    }
}
