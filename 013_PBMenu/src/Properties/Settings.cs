/*
 * Exposes the menu's per-user options as typed properties over the configuration settings store,
 * with one shared instance reached through Default. Every property reads and writes the base
 * class's indexer under a key equal to its own name and casts the boxed value back to its declared
 * type. When no stored value exists, the text in its DefaultSettingValue attribute is converted to
 * the property's type and returned instead. Assignments change only the values in memory; they
 * reach user.config only when the base class's Save is called.
 */
namespace PB_Menu.Properties
{
    /// <summary>
    /// The menu's user settings (user.config, section PB_Menu.Properties.Settings). Custom apps and
    /// the info-section choices are held as JSON text.
    /// </summary>
    public sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so its property reads and writes from different
        /// threads go through a lock; the initializer runs once, so all callers share this one
        /// wrapper and see each other's changes.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// nameof keeps each key equal to its property name, so renaming a property also renames
        /// its key and a value saved under the old name is no longer read; the cast unboxes
        /// whatever the base indexer returns.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"False")]
        public bool WindowsEulaAccepted { get => (bool)this[nameof(WindowsEulaAccepted)]; set => this[nameof(WindowsEulaAccepted)] = value; }

        /// <summary>
        /// Kept as plain text; nothing in this class parses or compares it as a version.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"0.0.0")]
        public string PbMenuVersion { get => (string)this[nameof(PbMenuVersion)]; set => this[nameof(PbMenuVersion)] = value; }

        /// <summary>
        /// Starts true, so a user with no saved value reads it as true until something assigns
        /// false and saves.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"True")]
        public bool UpdateRequired { get => (bool)this[nameof(UpdateRequired)]; set => this[nameof(UpdateRequired)] = value; }

        /// <summary>
        /// A path held as text, neither checked nor created here; the two other install-directory
        /// settings below carry the same default.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"C:\Program Files\Zenrolio")]
        public string DefaultInstallDirectoryPath { get => (string)this[nameof(DefaultInstallDirectoryPath)]; set => this[nameof(DefaultInstallDirectoryPath)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"")]
        public string PbSystemPath { get => (string)this[nameof(PbSystemPath)]; set => this[nameof(PbSystemPath)] = value; }

        /// <summary>
        /// The default text "0" is converted to int on first read; the setter takes any int with no
        /// range check.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"0")]
        public int PbSystemDomain { get => (int)this[nameof(PbSystemDomain)]; set => this[nameof(PbSystemDomain)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"True")]
        public bool PbSystemModeIsMaster { get => (bool)this[nameof(PbSystemModeIsMaster)]; set => this[nameof(PbSystemModeIsMaster)] = value; }

        /// <summary>
        /// Each of the four auto-start flags, for Pb, Wd, Mystique and Conductor, starts false.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"False")]
        public bool PbAutoStartEnabled { get => (bool)this[nameof(PbAutoStartEnabled)]; set => this[nameof(PbAutoStartEnabled)] = value; }

        /// <summary>
        /// Each of the four auto-start delays defaults to 10; the unit is not fixed here, and any
        /// int, zero or negative included, can be assigned.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"10")]
        public int PbAutoStartDelay { get => (int)this[nameof(PbAutoStartDelay)]; set => this[nameof(PbAutoStartDelay)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"False")]
        public bool PbRunningCheckProcess { get => (bool)this[nameof(PbRunningCheckProcess)]; set => this[nameof(PbRunningCheckProcess)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"")]
        public string WdPath { get => (string)this[nameof(WdPath)]; set => this[nameof(WdPath)] = value; }

        /// <summary>
        /// Defaults to 3; the setter takes any int, so keeping it to meaningful values is left to
        /// the code that reads it.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"3")]
        public int WdMode { get => (int)this[nameof(WdMode)]; set => this[nameof(WdMode)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"")]
        public string WdProjectPath { get => (string)this[nameof(WdProjectPath)]; set => this[nameof(WdProjectPath)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"False")]
        public bool WdAutoStartEnabled { get => (bool)this[nameof(WdAutoStartEnabled)]; set => this[nameof(WdAutoStartEnabled)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"10")]
        public int WdAutoStartDelay { get => (int)this[nameof(WdAutoStartDelay)]; set => this[nameof(WdAutoStartDelay)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"False")]
        public bool IsWdViewerModeEnabled { get => (bool)this[nameof(IsWdViewerModeEnabled)]; set => this[nameof(IsWdViewerModeEnabled)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"False")]
        public bool WdEnsureSingleInstance { get => (bool)this[nameof(WdEnsureSingleInstance)]; set => this[nameof(WdEnsureSingleInstance)] = value; }

        /// <summary>
        /// Path text stored as given, like WdPath and ConductorPath.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"")]
        public string MystiquePath { get => (string)this[nameof(MystiquePath)]; set => this[nameof(MystiquePath)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"C:\Program Files\Zenrolio")]
        public string MystiqueInstallDirectoryPath { get => (string)this[nameof(MystiqueInstallDirectoryPath)]; set => this[nameof(MystiqueInstallDirectoryPath)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"False")]
        public bool MystiqueAutoStartEnabled { get => (bool)this[nameof(MystiqueAutoStartEnabled)]; set => this[nameof(MystiqueAutoStartEnabled)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"10")]
        public int MystiqueAutoStartDelay { get => (int)this[nameof(MystiqueAutoStartDelay)]; set => this[nameof(MystiqueAutoStartDelay)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"")]
        public string ConductorPath { get => (string)this[nameof(ConductorPath)]; set => this[nameof(ConductorPath)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"C:\Program Files\Zenrolio")]
        public string ConductorInstallDirectoryPath { get => (string)this[nameof(ConductorInstallDirectoryPath)]; set => this[nameof(ConductorInstallDirectoryPath)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"False")]
        public bool ConductorAutoStartEnabled { get => (bool)this[nameof(ConductorAutoStartEnabled)]; set => this[nameof(ConductorAutoStartEnabled)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"10")]
        public int ConductorAutoStartDelay { get => (int)this[nameof(ConductorAutoStartDelay)]; set => this[nameof(ConductorAutoStartDelay)] = value; }

        /// <summary>
        /// Holds the JSON as one string; this class neither parses nor checks it, so text that
        /// fails to parse is stored and returned unchanged.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"")]
        public string CustomApps { get => (string)this[nameof(CustomApps)]; set => this[nameof(CustomApps)] = value; }

        /// <summary>
        /// Handled like CustomApps: raw text, with decoding left to whatever reads it.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"")]
        public string InfoSectionAdapters { get => (string)this[nameof(InfoSectionAdapters)]; set => this[nameof(InfoSectionAdapters)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"")]
        public string InfoSectionDrives { get => (string)this[nameof(InfoSectionDrives)]; set => this[nameof(InfoSectionDrives)] = value; }

        /// <summary>
        /// Declared byte, so only 0 to 255 can be assigned, and the unboxing cast needs the stored
        /// object to be a byte; the default text "0" is converted to byte by the property's type.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"0")]
        public byte LastTestPatternID { get => (byte)this[nameof(LastTestPatternID)]; set => this[nameof(LastTestPatternID)] = value; }

        /// <summary>
        /// This flag and the next two all default to true.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"True")]
        public bool ShowComputerName { get => (bool)this[nameof(ShowComputerName)]; set => this[nameof(ShowComputerName)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"True")]
        public bool ShowIpAddress { get => (bool)this[nameof(ShowIpAddress)]; set => this[nameof(ShowIpAddress)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"True")]
        public bool ShowDisplayID { get => (bool)this[nameof(ShowDisplayID)]; set => this[nameof(ShowDisplayID)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"False")]
        public bool MenuAboveTestPattern { get => (bool)this[nameof(MenuAboveTestPattern)]; set => this[nameof(MenuAboveTestPattern)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"True")]
        public bool EnableTaskbarUponStart { get => (bool)this[nameof(EnableTaskbarUponStart)]; set => this[nameof(EnableTaskbarUponStart)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"False")]
        public bool AllowFileExecution { get => (bool)this[nameof(AllowFileExecution)]; set => this[nameof(AllowFileExecution)] = value; }

        /// <summary>
        /// The setter stores any int it is given; the default text is converted to int on first
        /// read.
        /// </summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"5900")]
        public int VncServerPort { get => (int)this[nameof(VncServerPort)]; set => this[nameof(VncServerPort)] = value; }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue(@"")]
        public string VncServerPassword { get => (string)this[nameof(VncServerPassword)]; set => this[nameof(VncServerPassword)] = value; }
    }
}
