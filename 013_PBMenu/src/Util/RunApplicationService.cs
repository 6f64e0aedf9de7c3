using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Sellaza.Core;
using Sellaza.Log;

namespace PB_Menu.Util
{
    /// <summary>
    /// Starts and ends the installed programs, the tools beside them and the custom apps. A start
    /// answers "Success" or the reason it failed.
    /// </summary>
    public class RunApplicationService
    {
        public const string Success = "Success";
        private static readonly ILog Log = LogManager.GetLog(typeof(RunApplicationService));

        private readonly PbMenuConfigProvider _config;
        private readonly Func<ProcessStartInfo, Process> _start;

        /// <param name="startProcess">Starts a process; Process.Start unless given.</param>
        public RunApplicationService(PbMenuConfigProvider config, Func<ProcessStartInfo, Process> startProcess = null)
        {
            _config = config;
            _start = startProcess ?? Process.Start;
        }

        private string Run(string path, string arguments = "", bool shellExecute = false)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return $"Cannot find {path}.";
            }

            try
            {
                _start(new ProcessStartInfo(path, arguments)
                {
                    WorkingDirectory = Path.GetDirectoryName(path),
                    UseShellExecute = shellExecute
                });
                return Success;
            }
            catch (Exception e)
            {
                Log.Error("Cannot start {0}: {1}", path, e.Message);
                return $"Cannot start {path}: {e.Message}";
            }
        }

        private void Open(string fileName, string arguments = "")
        {
            try
            {
                _start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = true });
            }
            catch (Exception e)
            {
                Log.Error("Cannot open {0}: {1}", fileName, e.Message);
            }
        }

        private static bool IsRunning(string exePath) =>
            Process.GetProcessesByName(Path.GetFileNameWithoutExtension(exePath)).Any();

        private static void Kill(string exePath)
        {
            if (string.IsNullOrEmpty(exePath))
            {
                return;
            }

            foreach (var process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(exePath)))
            {
                try
                {
                    process.Kill();
                }
                catch (Exception e)
                {
                    Log.Error("Cannot end {0}: {1}", process.ProcessName, e.Message);
                }
            }
        }

        public string RunPandorasBox() => Run(_config.PbSystemPath);

        /// <summary>
        /// Starts the show software on the configured domain, as the desktop link does.
        /// </summary>
        public string RunPandorasBoxWithDomain() => Run(_config.PbSystemPath, $"-domain {_config.PbSystemDomain}");

        /// <summary>
        /// Opens the stored project in the stored mode; with single instance on, a running copy is
        /// left alone.
        /// </summary>
        public string RunWidgetDesigner()
        {
            if (_config.WdEnsureSingleInstance && !string.IsNullOrEmpty(_config.WdPath) && IsRunning(_config.WdPath))
            {
                return "Widget Designer is already running.";
            }

            var arguments = $"-mode {_config.WdMode}" + (_config.IsWdViewerModeEnabled ? " -viewer" : "");
            if (!string.IsNullOrEmpty(_config.WdProjectPath))
            {
                arguments = $"\"{_config.WdProjectPath}\" " + arguments;
            }

            return Run(_config.WdPath, arguments);
        }

        public string RunMystique() => Run(_config.MystiquePath);

        public string RunConductor() => Run(_config.ConductorPath);

        /// <summary>
        /// A custom app may be any file; the shell opens it with its program.
        /// </summary>
        public void RunCustomApplication(string path) => Run(path, shellExecute: true);

        public void RunServerManagementTool(string baseDirectory) => Run(Path.Combine(baseDirectory, "PB_ServerManagement.exe"));

        public void RunValvoVio(string baseDirectory) => Run(Path.Combine(baseDirectory, "ValvoVio.exe"));

        public void RunDongleReadoutTool(string baseDirectory) => Run(Path.Combine(baseDirectory, "DongleReadoutTool.exe"));

        /// <summary>
        /// The tools are installed with the show software, in its folder or its Tools folder.
        /// </summary>
        private void RunTool(string name)
        {
            var directory = string.IsNullOrEmpty(_config.PbSystemPath) ? null : Path.GetDirectoryName(_config.PbSystemPath);
            var path = directory == null
                ? null
                : new[] { directory, Path.Combine(directory, "Tools") }.Select(d => Path.Combine(d, name + ".exe")).FirstOrDefault(File.Exists);
            var result = Run(path ?? name + ".exe");
            if (result != Success)
            {
                Log.Info(result);
            }
        }

        public void RunWarper() => RunTool("Warper");
        public void RunMatrixPatcher() => RunTool("MatrixPatcher");
        public void RunImageConverter() => RunTool("ImageConverter");
        public void RunDomeMaster() => RunTool("DomeMaster");
        public void RunSplitter() => RunTool("Splitter");
        public void RunArtNetMonitor() => RunTool("ArtNetMonitor");

        public void OpenFileBrowser(string path) => Open("explorer.exe", string.IsNullOrEmpty(path) ? "" : $"\"{path}\"");

        public void ShowTaskManager() => Open("taskmgr.exe");

        /// <summary>
        /// Opens the manual found in the Help folder beside each program.
        /// </summary>
        public void ShowHelpFile(string pbPath, string wdPath)
        {
            foreach (var exePath in new[] { pbPath, wdPath }.Where(p => !string.IsNullOrEmpty(p)))
            {
                var helpDirectory = Path.Combine(Path.GetDirectoryName(exePath) ?? string.Empty, "Help");
                var manual = Directory.Exists(helpDirectory)
                    ? Directory.GetFiles(helpDirectory).FirstOrDefault(f => f.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".chm", StringComparison.OrdinalIgnoreCase))
                    : null;
                if (manual != null)
                {
                    Open(manual);
                }
            }
        }

        /// <summary>
        /// Opens the menu's log folder and the Logs folders beside the programs.
        /// </summary>
        public void OpenLogs(string pbPath, string wdPath)
        {
            var folders = new[] { pbPath, wdPath }.Where(p => !string.IsNullOrEmpty(p))
                .Select(p => Path.Combine(Path.GetDirectoryName(p) ?? string.Empty, "Logs"))
                .Prepend(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Zenrolio\PB_Menu\logs"));
            foreach (var folder in folders.Where(Directory.Exists))
            {
                OpenFileBrowser(folder);
            }
        }

        public void KillPandorasBox() => Kill(_config.PbSystemPath);
        public void KillWidgetDesigner() => Kill(_config.WdPath);
        public void KillMystique() => Kill(_config.MystiquePath);
        public void KillConductor() => Kill(_config.ConductorPath);
    }
}
