/*
 * Each program-setting property passes its own name to Get and Set through CallerMemberName, so it
 * reads and writes the settings entry of the same name, and every write saves the whole settings
 * file before PropertyChanged fires. The custom apps, info-section adapters and info-section
 * drives are held in DynamicData caches keyed by slot index. The constructor fills these caches
 * from JSON strings in the settings after any upgrade has run, and each save method rewrites the
 * matching JSON string from the whole cache. The Windows settings pass straight through to
 * WindowsSettings; they neither touch the settings file nor raise PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using DynamicData;
using Newtonsoft.Json;
using PB_Menu.Properties;
using PB_Menu.Util.ConfigProviders;
using Sellaza.Core.Models;

namespace PB_Menu.Util
{
    /// <summary>
    /// The menu's settings: the program settings live in the user settings file and are saved on
    /// every change; the Windows settings are read from and written to the system itself.
    /// PropertyChanged carries the name of the changed property.
    /// </summary>
    public class PbMenuConfigProvider : IPbMenuConfigProvider, IPandorasBoxConfigProvider, IWidgetDesignerServiceProvider,
        IMystiqueConfigProvider, IConductorConfigProvider, ICustomAppServiceProvider, IInfoSectionServiceProvider,
        IMiscellaneousConfigProvider, IWindowsEulaConfigProvider, IWindowsUpdatesConfigProvider, IForceDpiScalingConfigProvider,
        ITaskbarNewsConfigProvider, ITaskbarSearchConfigProvider, IFirewallConfigProvider, IAutoUserLoginConfigProvider,
        IUacConfigProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor fills exactly this many custom-app slots, indexes 0 to 11, whatever the
        /// stored JSON holds.
        /// </summary>
        public const int CustomAppCount = 12;

        private readonly Settings _settings;
        /// <summary>
        /// Keyed by Index, so AddOrUpdate with an existing index replaces that slot instead of
        /// adding a second one.
        /// </summary>
        private readonly SourceCache<CustomAppInfo, int> _customApps = new SourceCache<CustomAppInfo, int>(a => a.Index);
        private readonly SourceCache<NetworkInfo, int> _infoSectionAdapters = new SourceCache<NetworkInfo, int>(a => a.Index);
        private readonly SourceCache<DriveSizeInfo, int> _infoSectionDrives = new SourceCache<DriveSizeInfo, int>(d => d.Index);

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the application's shared Settings.Default; the other constructor takes any Settings
        /// instance.
        /// </summary>
        public PbMenuConfigProvider() : this(Settings.Default)
        {
        }

        public PbMenuConfigProvider(Settings settings)
        {
            _settings = settings;
            // A new program version starts from the previous version's settings once.
            if (_settings.UpdateRequired)
            {
                _settings.Upgrade();
                // The flag is cleared and saved along with the upgraded values, so later starts
                // skip Upgrade.
                _settings.UpdateRequired = false;
                _settings.Save();
            }

            // A stored entry whose Index lies outside 0 to 11 is dropped. Of duplicates, the first
            // in the list wins. A missing index gets a fresh slot with empty strings and Delay 10.
            // Example: stored [{Index 2}] gives slot 2 from storage and eleven default slots.
            var storedApps = Read<List<CustomAppInfo>>(_settings.CustomApps);
            _customApps.AddOrUpdate(Enumerable.Range(0, CustomAppCount)
                .Select(i => storedApps.FirstOrDefault(a => a.Index == i) ?? new CustomAppInfo(i)));
            // The stored JSON is a plain list of names, and each name's position becomes its
            // Index. For example, ["Ethernet","None"] gives slot 0 "Ethernet" and slot 1 "None",
            // so the cache holds as many slots as the list has names.
            var adapters = Read<List<string>>(_settings.InfoSectionAdapters);
            _infoSectionAdapters.AddOrUpdate(adapters.Select((name, i) => new NetworkInfo { Index = i, AdapterName = name }));
            var drives = Read<List<string>>(_settings.InfoSectionDrives);
            _infoSectionDrives.AddOrUpdate(drives.Select((name, i) => new DriveSizeInfo { Index = i, DisplayName = name }));
        }

        /// <summary>
        /// A null or empty string and the JSON literal null both give an empty new T(). Invalid
        /// JSON is not caught here and throws out of the constructor.
        /// </summary>
        private static T Read<T>(string json) where T : new() =>
            string.IsNullOrEmpty(json) ? new T() : JsonConvert.DeserializeObject<T>(json) ?? new T();

        /// <summary>
        /// This is an unboxing cast, so the stored setting's type must match T exactly; for
        /// example, an int setting read as byte throws InvalidCastException.
        /// </summary>
        private T Get<T>([CallerMemberName] string name = null) => (T)_settings[name];

        /// <summary>
        /// Every call saves and notifies, even when the value is unchanged, and listeners always
        /// see a value that is already persisted.
        /// </summary>
        private void Set(object value, [CallerMemberName] string name = null)
        {
            _settings[name] = value;
            _settings.Save();
            OnPropertyChanged(name);
        }

        private void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        #region Program settings

        /// <summary>
        /// Each property's name is its settings key, so renaming a property makes it read a
        /// different setting.
        /// </summary>
        public bool WindowsEulaAccepted { get => Get<bool>(); set => Set(value); }
        public string PbMenuVersion { get => Get<string>(); set => Set(value); }
        public string DefaultInstallDirectoryPath { get => Get<string>(); set => Set(value); }

        public string PbSystemPath { get => Get<string>(); set => Set(value); }
        public int PbSystemDomain { get => Get<int>(); set => Set(value); }
        public bool PbSystemModeIsMaster { get => Get<bool>(); set => Set(value); }
        public bool PbAutoStartEnabled { get => Get<bool>(); set => Set(value); }
        public int PbAutoStartDelay { get => Get<int>(); set => Set(value); }
        public bool PbRunningCheckProcess { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// These are three separate sets, so this makes three saves and three PropertyChanged
        /// events in the order path, domain, mode. A listener on PbSystemPath still sees the old
        /// domain and mode.
        /// </summary>
        public void SavePandorasBoxInfo(string exePath, int domain, bool isMaster)
        {
            PbSystemPath = exePath;
            PbSystemDomain = domain;
            PbSystemModeIsMaster = isMaster;
        }

        public string WdPath { get => Get<string>(); set => Set(value); }
        public int WdMode { get => Get<int>(); set => Set(value); }
        public string WdProjectPath { get => Get<string>(); set => Set(value); }
        public bool WdAutoStartEnabled { get => Get<bool>(); set => Set(value); }
        public int WdAutoStartDelay { get => Get<int>(); set => Set(value); }
        public bool IsWdViewerModeEnabled { get => Get<bool>(); set => Set(value); }
        public bool WdEnsureSingleInstance { get => Get<bool>(); set => Set(value); }

        public string MystiquePath { get => Get<string>(); set => Set(value); }
        public string MystiqueInstallDirectoryPath { get => Get<string>(); set => Set(value); }
        public bool MystiqueAutoStartEnabled { get => Get<bool>(); set => Set(value); }
        public int MystiqueAutoStartDelay { get => Get<int>(); set => Set(value); }

        public string ConductorPath { get => Get<string>(); set => Set(value); }
        public string ConductorInstallDirectoryPath { get => Get<string>(); set => Set(value); }
        public bool ConductorAutoStartEnabled { get => Get<bool>(); set => Set(value); }
        public int ConductorAutoStartDelay { get => Get<int>(); set => Set(value); }

        public byte LastTestPatternID { get => Get<byte>(); set => Set(value); }
        public bool MenuAboveTestPattern { get => Get<bool>(); set => Set(value); }
        public bool ShowIpAddress { get => Get<bool>(); set => Set(value); }
        public bool ShowComputerName { get => Get<bool>(); set => Set(value); }
        public bool ShowDisplayID { get => Get<bool>(); set => Set(value); }

        public bool EnableTaskbarUponStart { get => Get<bool>(); set => Set(value); }
        public bool AllowFileExecution { get => Get<bool>(); set => Set(value); }
        public int VncServerPort { get => Get<int>(); set => Set(value); }
        public string VncServerPassword { get => Get<string>(); set => Set(value); }

        #endregion

        #region Custom apps

        public IObservableCache<CustomAppInfo, int> CustomApps => _customApps;

        // The auto-start handler starts the first five slots.
        public string CustomApp1Path => CustomApp(0).Path;
        /// <summary>
        /// These read the cache on every call. Only a path change raises an event for them, named
        /// "CustomAppNPath" by SaveCustomAppSettings; AutoStart and Delay changes raise none.
        /// </summary>
        public bool CustomApp1AutoStartEnabled => CustomApp(0).AutoStart;
        public int CustomApp1AutoStartDelay => CustomApp(0).Delay;
        public string CustomApp2Path => CustomApp(1).Path;
        public bool CustomApp2AutoStartEnabled => CustomApp(1).AutoStart;
        public int CustomApp2AutoStartDelay => CustomApp(1).Delay;
        public string CustomApp3Path => CustomApp(2).Path;
        public bool CustomApp3AutoStartEnabled => CustomApp(2).AutoStart;
        public int CustomApp3AutoStartDelay => CustomApp(2).Delay;
        public string CustomApp4Path => CustomApp(3).Path;
        public bool CustomApp4AutoStartEnabled => CustomApp(3).AutoStart;
        public int CustomApp4AutoStartDelay => CustomApp(3).Delay;
        public string CustomApp5Path => CustomApp(4).Path;
        public bool CustomApp5AutoStartEnabled => CustomApp(4).AutoStart;
        public int CustomApp5AutoStartDelay => CustomApp(4).Delay;

        /// <summary>
        /// The index must be 0 to 11, the only keys the constructor fills, or there is no value to
        /// return.
        /// </summary>
        private CustomAppInfo CustomApp(int index) => _customApps.Lookup(index).Value;

        public void SaveCustomAppSettings(CustomAppInfo info)
        {
            // The stored slot is read before AddOrUpdate. Afterwards the cache holds info itself,
            // and the path comparison would always find it unchanged.
            var stored = CustomApp(info.Index);
            var pathChanged = stored.Path != info.Path;
            _customApps.AddOrUpdate(info);
            // All twelve slots are written in index order, the list form the constructor reads
            // back.
            _settings.CustomApps = JsonConvert.SerializeObject(_customApps.Items.OrderBy(a => a.Index).ToList());
            _settings.Save();
            if (pathChanged)
            {
                // The event name is one-based: slot 0 raises "CustomApp1Path". Slots 5 to 11 raise
                // names that no property here carries.
                OnPropertyChanged($"CustomApp{info.Index + 1}Path");
            }
        }

        /// <summary>
        /// Each field save passes a setter and an equality test; for example, SaveCustomAppDelay(2,
        /// 10) on a slot whose Delay is 10 writes nothing.
        /// </summary>
        public void SaveCustomAppName(int index, string name) => SaveCustomApp(index, a => a.Name = name, a => a.Name == name);

        public void SaveCustomAppIconPath(int index, string path) => SaveCustomApp(index, a => a.IconPath = path, a => a.IconPath == path);

        public void SaveCustomAppAutoStart(int index, bool isEnabled) => SaveCustomApp(index, a => a.AutoStart = isEnabled, a => a.AutoStart == isEnabled);

        public void SaveCustomAppDelay(int index, int delay) => SaveCustomApp(index, a => a.Delay = delay, a => a.Delay == delay);

        /// <summary>
        /// A field save writes a changed copy of the slot; a value already stored writes nothing.
        /// </summary>
        private void SaveCustomApp(int index, System.Action<CustomAppInfo> change, System.Func<CustomAppInfo, bool> isStored)
        {
            var stored = CustomApp(index);
            if (isStored(stored))
            {
                // A value that is already stored returns before any save or event.
                return;
            }

            // The change is made on a copy, not on the cached instance. Changed in place, the
            // stored slot would be info itself, so SaveCustomAppSettings would see no path change
            // and raise no event.
            var info = new CustomAppInfo(index)
            {
                Name = stored.Name, Path = stored.Path, IconPath = stored.IconPath, AutoStart = stored.AutoStart, Delay = stored.Delay
            };
            change(info);
            SaveCustomAppSettings(info);
        }

        #endregion

        #region Info section

        public IObservableCache<NetworkInfo, int> InfoSectionAdapters => _infoSectionAdapters;
        public IObservableCache<DriveSizeInfo, int> InfoSectionDrives => _infoSectionDrives;

        public void SaveInfoSectionAdapter(int index, string adapterName)
        {
            // The new slot replaces any adapter already at that index.
            _infoSectionAdapters.AddOrUpdate(new NetworkInfo { Index = index, AdapterName = adapterName });
            // Every slot is rewritten as a name list through SlotNames; for example, slots
            // {0:"Ethernet", 2:"Wi-Fi"} store ["Ethernet","None","Wi-Fi"]. The dictionary is never
            // empty because this slot was just added. On reload, "None" becomes that slot's
            // AdapterName.
            _settings.InfoSectionAdapters = JsonConvert.SerializeObject(SlotNames(_infoSectionAdapters.Items.ToDictionary(a => a.Index, a => a.AdapterName)));
            _settings.Save();
            OnPropertyChanged(nameof(InfoSectionAdapters));
        }

        public void SaveInfoSectionDiskDrives(int index, string displayName)
        {
            _infoSectionDrives.AddOrUpdate(new DriveSizeInfo { Index = index, DisplayName = displayName });
            // This works the same way as the adapter save. A gap is stored as "None" and reloads
            // as a drive slot named "None".
            _settings.InfoSectionDrives = JsonConvert.SerializeObject(SlotNames(_infoSectionDrives.Items.ToDictionary(d => d.Index, d => d.DisplayName)));
            _settings.Save();
            OnPropertyChanged(nameof(InfoSectionDrives));
        }

        /// <summary>
        /// Slot names in index order; a slot never chosen is stored as "None".
        /// </summary>
        private static List<string> SlotNames(Dictionary<int, string> slots) =>
            Enumerable.Range(0, slots.Keys.Max() + 1).Select(i => slots.TryGetValue(i, out var name) ? name : "None").ToList();

        #endregion

        #region Windows settings

        /// <summary>
        /// Every read queries WindowsSettings again, and writes go to it directly, with no
        /// settings-file save and no PropertyChanged.
        /// </summary>
        public bool AllowWindowsUpdates { get => WindowsSettings.AllowWindowsUpdates; set => WindowsSettings.AllowWindowsUpdates = value; }
        public bool ForceDpiScaling { get => WindowsSettings.ForceDpiScaling; set => WindowsSettings.ForceDpiScaling = value; }
        public int TaskbarNews { get => WindowsSettings.TaskbarNews; set => WindowsSettings.TaskbarNews = value; }
        public int TaskbarSearch { get => WindowsSettings.TaskbarSearch; set => WindowsSettings.TaskbarSearch = value; }
        public int Uac { get => WindowsSettings.Uac; set => WindowsSettings.Uac = value; }
        /// <summary>
        /// The three firewall properties differ only in the profile passed to the same get and set
        /// calls.
        /// </summary>
        public bool FirewallPrivateOn { get => WindowsSettings.GetFirewall(WindowsSettings.FirewallProfile.Private); set => WindowsSettings.SetFirewall(WindowsSettings.FirewallProfile.Private, value); }
        public bool FirewallDomainOn { get => WindowsSettings.GetFirewall(WindowsSettings.FirewallProfile.Domain); set => WindowsSettings.SetFirewall(WindowsSettings.FirewallProfile.Domain, value); }
        public bool FirewallPublicOn { get => WindowsSettings.GetFirewall(WindowsSettings.FirewallProfile.Public); set => WindowsSettings.SetFirewall(WindowsSettings.FirewallProfile.Public, value); }
        /// <summary>
        /// This is read-only. Changes go through SetAutoUserLogin, which returns the bool that
        /// WindowsSettings gives back.
        /// </summary>
        public bool AutoUserLogin => WindowsSettings.AutoUserLogin;
        public bool SetAutoUserLogin(bool enabled, string userName, string password) => WindowsSettings.SetAutoUserLogin(enabled, userName, password);

        #endregion
    }
}
