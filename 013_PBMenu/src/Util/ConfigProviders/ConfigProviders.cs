using DynamicData;
using Sellaza.Core.Models;

namespace PB_Menu.Util.ConfigProviders
{
    // The settings each page reads and writes; PbMenuConfigProvider implements them all.

    public interface IPandorasBoxConfigProvider
    {
        string PbSystemPath { get; }
        int PbSystemDomain { get; }
        bool PbSystemModeIsMaster { get; }
        bool PbAutoStartEnabled { get; set; }
        int PbAutoStartDelay { get; set; }
        bool PbRunningCheckProcess { get; set; }
        void SavePandorasBoxInfo(string exePath, int domain, bool isMaster);
    }

    public interface IWidgetDesignerServiceProvider
    {
        string WdPath { get; }
        int WdMode { get; }
        string WdProjectPath { get; }
        bool WdAutoStartEnabled { get; }
        int WdAutoStartDelay { get; }
        bool IsWdViewerModeEnabled { get; }
        bool WdEnsureSingleInstance { get; }
    }

    public interface IMystiqueConfigProvider
    {
        string MystiquePath { get; }
        string MystiqueInstallDirectoryPath { get; }
        bool MystiqueAutoStartEnabled { get; }
        int MystiqueAutoStartDelay { get; }
    }

    public interface IConductorConfigProvider
    {
        string ConductorInstallDirectoryPath { get; }
        bool ConductorAutoStartEnabled { get; }
        int ConductorAutoStartDelay { get; }
    }

    public interface ICustomAppServiceProvider
    {
        /// <summary>
        /// Always twelve slots, keyed by Index 0 to 11; a free slot has an empty Path.
        /// </summary>
        IObservableCache<CustomAppInfo, int> CustomApps { get; }
        void SaveCustomAppSettings(CustomAppInfo info);
        void SaveCustomAppName(int index, string name);
        void SaveCustomAppIconPath(int index, string path);
        void SaveCustomAppAutoStart(int index, bool isEnabled);
        void SaveCustomAppDelay(int index, int delay);
    }

    public interface IInfoSectionServiceProvider
    {
        /// <summary>
        /// The four adapter slots of the info panel, keyed by Index 0 to 3, matched by AdapterName.
        /// </summary>
        IObservableCache<NetworkInfo, int> InfoSectionAdapters { get; }
        /// <summary>
        /// The four drive slots of the info panel, keyed by Index 0 to 3, matched by DisplayName.
        /// </summary>
        IObservableCache<DriveSizeInfo, int> InfoSectionDrives { get; }
        void SaveInfoSectionAdapter(int index, string adapterName);
        void SaveInfoSectionDiskDrives(int index, string displayName);
    }

    public interface ITestPatternConfigProvider
    {
        byte LastTestPatternID { get; set; }
        bool MenuAboveTestPattern { get; set; }
        bool ShowIpAddress { get; set; }
        bool ShowComputerName { get; set; }
        bool ShowDisplayID { get; set; }
    }

    public interface IRemotingConfigProvider
    {
        bool AllowFileExecution { get; set; }
    }

    public interface ITaskbarConfigProvider
    {
        bool EnableTaskbarUponStart { get; set; }
    }

    public interface IVncServerConfigConfigProvider
    {
        int VncServerPort { get; set; }
        string VncServerPassword { get; set; }
    }

    public interface IMiscellaneousConfigProvider : IRemotingConfigProvider, ITaskbarConfigProvider, IVncServerConfigConfigProvider
    {
    }

    public interface IWindowsEulaConfigProvider
    {
        bool WindowsEulaAccepted { get; set; }
    }

    // Windows settings: read from and written to the system itself.

    public interface IWindowsUpdatesConfigProvider
    {
        bool AllowWindowsUpdates { get; set; }
    }

    public interface IForceDpiScalingConfigProvider
    {
        bool ForceDpiScaling { get; set; }
    }

    public interface ITaskbarNewsConfigProvider
    {
        /// <summary>
        /// 0 icon and text, 1 icon, 2 off.
        /// </summary>
        int TaskbarNews { get; set; }
    }

    public interface ITaskbarSearchConfigProvider
    {
        /// <summary>
        /// 0 hidden, 1 icon, 2 search box.
        /// </summary>
        int TaskbarSearch { get; set; }
    }

    public interface IFirewallConfigProvider
    {
        bool FirewallPrivateOn { get; set; }
        bool FirewallDomainOn { get; set; }
        bool FirewallPublicOn { get; set; }
    }

    public interface IAutoUserLoginConfigProvider
    {
        bool AutoUserLogin { get; }
        bool SetAutoUserLogin(bool enabled, string userName, string password);
    }

    public interface IUacConfigProvider
    {
        /// <summary>
        /// 0 always notify, 1 notify for apps, 2 notify for apps without dimming, 3 never notify.
        /// </summary>
        int Uac { get; set; }
    }
}
