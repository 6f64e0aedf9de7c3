/*
 * Four helpers each scan fixed "Zenrolio" folders under Program Files with InstallationFinder.Find
 * and collect the versions found into a dictionary keyed by executable path. Pandoras Box and
 * Widget Designer scan both Program Files folders, while Mystique and Conductor scan only the
 * 64-bit one. Repeated scans overwrite entries with the same path and never remove any, so an
 * uninstalled version stays listed for the life of the object. The three helpers built on
 * PbMenuConfigProvider write the chosen version and its options through its setters, each of which
 * saves separately. PandorasBoxUtil writes no settings; it only manages the desktop link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PB_Menu.Util.AutoStart;
using PB_Menu.Util.Configuration;
using PB_Menu.Util.Models;
using Sellaza.Core.Models;

namespace PB_Menu.Util
{
    /// <summary>
    /// The installed show-software versions and the desktop link that starts the chosen one.
    /// </summary>
    public class PandorasBoxUtil
    {
        public const string ExeName = "PandorasBox.exe";
        public const string LinkName = "Pandoras Box";

        /// <summary>
        /// When both special folders resolve to the same path, the same executables are found
        /// twice, and keying by path leaves one entry each.
        /// </summary>
        public string Location32Bit => Path.Combine(InstallationFinder.ProgramFilesX86, "Zenrolio");
        public string Location64Bit => Path.Combine(InstallationFinder.ProgramFiles, "Zenrolio");

        /// <summary>
        /// Keyed by executable path.
        /// </summary>
        public Dictionary<string, PandorasBoxInfo> PbInstallationInfo { get; } = new Dictionary<string, PandorasBoxInfo>();

        public void ReadPbVersions()
        {
            ReadPandorasBoxInfoFromPath(Location32Bit);
            ReadPandorasBoxInfoFromPath(Location64Bit);
        }

        public void ReadPandorasBoxInfoFromPath(string directory)
        {
            foreach (var (name, exe, version) in InstallationFinder.Find(directory, ExeName))
            {
                // A version found again under the same executable path replaces its earlier entry.
                PbInstallationInfo[exe] = new PandorasBoxInfo(name, exe, version);
            }
        }

        /// <summary>
        /// Points the desktop link at the chosen version, started on the given domain.
        /// </summary>
        public bool CreateLink(PandorasBoxInfo info, int domain) =>
            Shortcut.Create(Shortcut.DesktopLinkPath(LinkName), info.ExePath, $"-domain {domain}");

        /// <summary>
        /// Returns whatever Shortcut.Delete reports for the desktop link.
        /// </summary>
        public bool DeleteLink() => Shortcut.Delete(Shortcut.DesktopLinkPath(LinkName));
    }

    public class WidgetDesignerUtil
    {
        public const string ExeName = "WidgetDesigner.exe";

        private readonly PbMenuConfigProvider _config;

        public WidgetDesignerUtil(PbMenuConfigProvider config)
        {
            _config = config;
        }

        public string Location32Bit => Path.Combine(InstallationFinder.ProgramFilesX86, "Zenrolio");
        public string Location64Bit => Path.Combine(InstallationFinder.ProgramFiles, "Zenrolio");

        public Dictionary<string, WidgetInfo> WdInstallationInfo { get; } = new Dictionary<string, WidgetInfo>();

        public void ReadWidgetVersions()
        {
            ReadWidgetDesignerInfoFromPath(Location32Bit);
            ReadWidgetDesignerInfoFromPath(Location64Bit);
        }

        /// <summary>
        /// The product generation follows the executable's major version: 4 is the touch edition.
        /// </summary>
        public void ReadWidgetDesignerInfoFromPath(string directory)
        {
            foreach (var (name, exe, version) in InstallationFinder.Find(directory, ExeName))
            {
                var major = Version.TryParse(version, out var v) ? v.Major : 0;
                // Any major version other than 4, 6 or 7, such as 5 or 0, maps to Unsupported.
                var wdVersion = major switch { 4 => WdVersion.WidgetDesignerTouch, 6 => WdVersion.V6, 7 => WdVersion.V7, _ => WdVersion.Unsupported };
                WdInstallationInfo[exe] = new WidgetInfo(name, exe, version, wdVersion);
            }
        }

        /// <summary>
        /// No chosen version keeps the stored path; "None" clears it.
        /// </summary>
        public void SaveWidgetDesignerSettings(WidgetInfo info, int mode, bool autoStart, int autoStartDelay, bool isViewerMode,
            bool ensureSingleInstance, string projectPath)
        {
            // Only a null info keeps the stored path; the "None" entry writes its empty path.
            if (info != null)
            {
                _config.WdPath = info.ExePath;
            }

            // Each assignment saves and notifies separately, so one call here makes six or seven
            // saves.
            _config.WdMode = mode;
            _config.WdAutoStartEnabled = autoStart;
            _config.WdAutoStartDelay = autoStartDelay;
            _config.IsWdViewerModeEnabled = isViewerMode;
            _config.WdEnsureSingleInstance = ensureSingleInstance;
            // A null project path is stored as an empty string.
            _config.WdProjectPath = projectPath ?? string.Empty;
        }
    }

    public class MystiqueUtil
    {
        public const string ExeName = "Mystique.exe";

        private readonly PbMenuConfigProvider _config;

        public MystiqueUtil(PbMenuConfigProvider config)
        {
            _config = config;
        }

        public string Location => Path.Combine(InstallationFinder.ProgramFiles, "Zenrolio");

        public Dictionary<string, MystiqueInfo> MystiqueInstallationInfo { get; } = new Dictionary<string, MystiqueInfo>();

        public void ReadMystiqueInfo() => ReadMystiqueInfoFromPath(Location);

        public void ReadMystiqueInfoFromPath(string directory)
        {
            foreach (var (name, exe, version) in InstallationFinder.Find(directory, ExeName))
            {
                MystiqueInstallationInfo[exe] = new MystiqueInfo(name, exe, version);
            }
        }

        /// <summary>
        /// No chosen version keeps the stored path; "None" clears it.
        /// </summary>
        public void SaveMystiqueSettings(MystiqueInfo info, bool autoStart, int autoStartDelay)
        {
            if (info != null)
            {
                _config.MystiquePath = info.ExePath;
                // The install directory changes only for a real path, so choosing "None" clears
                // MystiquePath but keeps the previous install directory. For example, C:\Program
                // Files\Zenrolio\Mystique 2.1\Mystique.exe gives C:\Program Files\Zenrolio.
                if (!string.IsNullOrEmpty(info.ExePath))
                {
                    _config.MystiqueInstallDirectoryPath = InstallationFinder.InstallDirectoryOf(info.ExePath);
                }
            }

            _config.MystiqueAutoStartEnabled = autoStart;
            _config.MystiqueAutoStartDelay = autoStartDelay;
        }
    }

    public class ConductorUtil
    {
        public const string ExeName = "Conductor.exe";

        private readonly PbMenuConfigProvider _config;

        public ConductorUtil(PbMenuConfigProvider config)
        {
            _config = config;
        }

        public string Location => Path.Combine(InstallationFinder.ProgramFiles, "Zenrolio");

        public Dictionary<string, ConductorInfo> ConductorInstallationInfo { get; } = new Dictionary<string, ConductorInfo>();

        public void ReadConductorInfo() => ReadConductorInfoFromPath(Location);

        public void ReadConductorInfoFromPath(string directory)
        {
            foreach (var (name, exe, version) in InstallationFinder.Find(directory, ExeName))
            {
                ConductorInstallationInfo[exe] = new ConductorInfo(name, exe, version);
            }
        }

        public void SaveConductorSettings(ConductorInfo info, bool autoStart, int autoStartDelay)
        {
            // Unlike the Mystique and Widget Designer saves, this one needs a non-null info. The
            // "None" entry clears the path and keeps the previous install directory.
            _config.ConductorPath = info.ExePath;
            if (!string.IsNullOrEmpty(info.ExePath))
            {
                _config.ConductorInstallDirectoryPath = InstallationFinder.InstallDirectoryOf(info.ExePath);
            }

            SaveConductorSettings(autoStart, autoStartDelay);
        }

        /// <summary>
        /// This changes only the auto-start options and leaves the stored Conductor path and
        /// install directory as they are.
        /// </summary>
        public void SaveConductorSettings(bool autoStart, int autoStartDelay)
        {
            _config.ConductorAutoStartEnabled = autoStart;
            _config.ConductorAutoStartDelay = autoStartDelay;
        }
    }
}
