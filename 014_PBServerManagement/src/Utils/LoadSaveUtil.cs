/*
 * Loads, creates and saves server-management projects as JSON files, working on the rest of the
 * application only through the delegates handed to its constructor. Starting or opening a project
 * follows one order: stop the remoting service, clear the remote and local caches, rebuild pages,
 * devices and IP history through the callbacks, then restart the service on the preferred adapter.
 * Saving collects the same data back through the getters into a ProjectData object. The current
 * file path is kept in _projectPath, which decides whether a save needs a dialog; after each load
 * or successful save it is reported through the last-path callback and the dirty flag is cleared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reactive.Disposables;
using Sellaza.Core;
using Sellaza.Core.Models;
using Sellaza.Log;
using Sellaza.Net.Protocol.PbRemoting;
using Microsoft.WindowsAPICodePack.Dialogs;
using Newtonsoft.Json;
using PB_ServerManagement.Models;
using WPFCustomMessageBox;

namespace PB_ServerManagement.Utils
{
    /// <summary>
    /// Holds no project data of its own; every read or write goes through a caller-supplied
    /// delegate, so each must be non-null before any method that invokes it runs.
    /// </summary>
    internal class LoadSaveUtil : IDisposable
    {
        private readonly System.Reactive.Disposables.CompositeDisposable _disposable;
        private readonly Func<IEnumerable<DeviceBase>> _getAllDevices;
        private readonly Func<IEnumerable<Page>> _getAllPages;
        private readonly Action _resetPageCache;
        private readonly Action _resetDeviceCache;
        private readonly Func<Page, bool, bool> _createPage;
        private readonly Action<DeviceBase> _createDevice;
        private readonly Func<NetworkInfo> _getPreferredAdapter;
        private readonly Action<IEnumerable<IPAddress>> _loadIpHistory;
        private readonly Func<Guid> _getSelectedPage;
        private readonly Action<Guid> _setSelectedPage;
        private readonly Action<string> _setLastProjectPath;
        private readonly Action<bool> _setIsDirty;
        private readonly IEnumerable<IPAddress> _ipAddressesHistory;
        private readonly PbRemoteUtil _remoteUtil;
        /// <summary>
        /// Starting folder for the open and save dialogs, fixed once in the constructor.
        /// </summary>
        private string _initialDirectory;
        private static readonly ILog Log = LogManager.GetLog(typeof(LoadSaveUtil));
        /// <summary>
        /// Path the open project was loaded from or last saved to; empty marks an unsaved project,
        /// which makes SaveProject ask for a path.
        /// </summary>
        private string _projectPath = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadSaveUtil"/> class.
        /// </summary>
        /// <param name="getselectedPage">Function to get the selected page</param>
        public LoadSaveUtil(PbRemoteUtil remoteUtil,
            Func<IEnumerable<DeviceBase>> getAllDevices,
            Func<IEnumerable<Page>> getAllPages,
            Action resetPageCache,
            Action resetDeviceCache,
            Func<Page, bool, bool> createPage,
            Action<DeviceBase> createDevice,
            Func<NetworkInfo> getPreferredAdapter,
            IEnumerable<IPAddress> ipHistory,
            Action<IEnumerable<IPAddress>> loadIpHistory,
            Func<Guid> getselectedPage,
            Action<Guid> setSelectedPage,
            Action<string> setLastProjectPath,
            Action<bool> setIsDirty
            )
        {
            _disposable = new System.Reactive.Disposables.CompositeDisposable();

            _remoteUtil = remoteUtil;
            _getAllDevices = getAllDevices;
            _getAllPages = getAllPages;
            _resetPageCache = resetPageCache;
            _resetDeviceCache = resetDeviceCache;
            _createPage = createPage;
            _createDevice = createDevice;
            _getPreferredAdapter = getPreferredAdapter;
            _loadIpHistory = loadIpHistory;
            _setLastProjectPath = setLastProjectPath;
            _getSelectedPage = getselectedPage;
            _setSelectedPage = setSelectedPage;
            _setIsDirty = setIsDirty;
            _ipAddressesHistory = ipHistory;

            // Uses the first of two known content folders that exists; if neither does, the first
            // one's projects folder is created so the dialogs open in a real directory.
            if (System.IO.Directory.Exists(@"C:\Zenrolio\content"))
            {
                _initialDirectory = @"C:\Zenrolio\content\projects";
            }
            else if (System.IO.Directory.Exists(@"C:\welnoza\content"))
            {
                _initialDirectory = @"C:\welnoza\content\projects";
            }
            else
            {
                System.IO.Directory.CreateDirectory(@"C:\Zenrolio\content\projects");
                _initialDirectory = @"C:\Zenrolio\content\projects";
            }
        }

        /// <summary>
        /// Resets to an empty project holding only the default non-editable Active page;
        /// LoadProject falls back to this on every failure, so it sets path, dirty flag and service
        /// state by itself.
        /// </summary>
        internal void LoadNewProject()
        {
            _remoteUtil.StopPbRemotingService();
            _remoteUtil.ClearDeviceCache();
            _resetPageCache();
            _resetDeviceCache();

            // Create a default named page
            _createPage(new Page("Active", false), true);


            // An empty history replaces whatever IP list the previous project loaded.
            _loadIpHistory(new List<IPAddress>());

            var preferredAdapter = _getPreferredAdapter();
            // preferredAdapter may be null here; the null-conditional then passes a null address
            // to the service instead of throwing.
            _remoteUtil.StartPbRemotingService(preferredAdapter?.IpAddress);

            _projectPath = string.Empty;
            _setLastProjectPath(_projectPath);
            _setIsDirty(false);
        }

        /// <summary>
        /// Loads from path, or from a file picked in a dialog when path is null or empty;
        /// cancelling the dialog returns before anything is stopped or cleared, so the current
        /// project stays open.
        /// </summary>
        internal void LoadProject(string path = "")
        {
            string projectPath;

            if (string.IsNullOrEmpty(path))
            {
                var cofd = new CommonOpenFileDialog
                {
                    Multiselect = false
                };
                cofd.Filters.Add(new CommonFileDialogFilter("servermanagementproject", "*.smp"));
                cofd.InitialDirectory = _initialDirectory;

                if (cofd.ShowDialog() != CommonFileDialogResult.Ok)
                {
                    return;
                }
                // With Multiselect off at most one name comes back; FirstOrDefault gives null for
                // none, which the empty-path branch below turns into a fresh project.
                projectPath = cofd.FileNames.FirstOrDefault();
            }
            else
            {
                projectPath = path;
            }



            _remoteUtil.StopPbRemotingService();
            _remoteUtil.ClearDeviceCache();
            _resetDeviceCache();

            _resetPageCache();

            if (string.IsNullOrEmpty(projectPath))
            {
                Log.Info("Project Path is empty.");
                LoadNewProject();

                _projectPath = string.Empty;
            }
            else
            {
                try
                {
                    ProjectData projectData;
                    using (StreamReader file = File.OpenText(projectPath))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        // SaveProject adds the same converter; the two must match for IP addresses
                        // written there to read back here.
                        serializer.Converters.Add(new IpAddressConverter());
                        projectData = (ProjectData)serializer.Deserialize(file, typeof(ProjectData));
                    }

                    // An empty file or a literal null deserializes to null; LoadNewProject already
                    // reports an empty path and a clean state, so returning early skips nothing.
                    if (projectData == null)
                    {
                        _ = CustomMessageBox.Show("Error occured while loading a project.");
                        LoadNewProject();

                        return;
                    }

                    Page activePage = null;

                    // The non-editable page named Active is remembered so its devices can be
                    // handed to the remoting service; if several pages match, the last one wins.
                    foreach (Page page in projectData.Pages)
                    {
                        if (!page.IsEditable && page.Name.Equals("Active"))
                        {
                            activePage = page;
                        }

                        _createPage(page, false);
                    }

                    _setSelectedPage(projectData.SelectedPage);

                    var activeDevices = new List<DeviceBase>();
                    // Every device is created, and those whose PageNames keys include the Active
                    // page's Id form the active list. Example: one device on Active and Lobby plus
                    // one only on Lobby give an active list of one.
                    foreach (var device in projectData.Devices)
                    {
                        _createDevice(device);
                        if (activePage != null && device.PageNames.ContainsKey(activePage.Id))
                        {
                            activeDevices.Add(device);
                        }
                    }

                    _loadIpHistory(projectData.IpAddressList);

                    // The service is stopped again so its device cache can be cleared and refilled
                    // with only the active devices before it restarts.
                    _remoteUtil.StopPbRemotingService();

                    var preferredAdapter = _getPreferredAdapter();
                    _remoteUtil.ClearDeviceCache();
                    _remoteUtil.InitializeActiveDeviceList(activeDevices);

                    _remoteUtil.StartPbRemotingService(preferredAdapter.IpAddress);

                    _projectPath = projectPath;
                }
                catch (Exception e)
                {
                    // Any read, parse or callback failure is logged and replaced by a fresh
                    // project, which resets the page and device caches so partly loaded data does
                    // not stay behind.
                    Log.Error(e.Message);
                    LoadNewProject();

                    _projectPath = string.Empty;
                }
            }

            // Reached on success and on both fallbacks; the null-data case returns earlier, but
            // LoadNewProject has already done the same two steps.
            _setLastProjectPath(_projectPath);
            _setIsDirty(false);
        }

        /// <summary>
        /// Returns false when the dialog is cancelled or writing fails and true after a write; the
        /// dialog appears for Save As, for an unsaved project, or when the previous file no longer
        /// exists.
        /// </summary>
        internal bool SaveProject(bool isSaveAs = false)
        {
            string projectPath;
            if (string.IsNullOrEmpty(_projectPath) || !File.Exists(_projectPath) || isSaveAs)
            {
                var dialog = new CommonSaveFileDialog
                {
                    AlwaysAppendDefaultExtension = true,
                    DefaultExtension = ".smp"
                };
                dialog.Filters.Add(new CommonFileDialogFilter("servermanagementproject", "*.smp"));
                dialog.InitialDirectory = _initialDirectory;
                
                if (dialog.ShowDialog() != CommonFileDialogResult.Ok)
                {
                    return false;
                }
                projectPath = dialog.FileName;
            }
            else
            {
                projectPath = _projectPath;
            }

            var pages = _getAllPages();

            // The adapter's name is stored rather than its address, and _getPreferredAdapter must
            // return non-null here because AdapterName is read without a check.
            var projectData = new ProjectData(_getAllDevices(), pages, _getPreferredAdapter().AdapterName, _getSelectedPage(), _ipAddressesHistory);
            try
            {
                // File.CreateText overwrites an existing file; _projectPath moves to the new path
                // only after the write completes.
                using (StreamWriter file = File.CreateText(projectPath))
                {
                    JsonSerializer serializer = new JsonSerializer();
                    serializer.Converters.Add(new IpAddressConverter());
                    serializer.Serialize(file, projectData);
                }

                _projectPath = projectPath;
            }
            catch (Exception e)
            {
                Log.Error(e.Message);
                // On failure the path, last-path callback and dirty flag are left as they were.
                return false;
            }

            _setLastProjectPath(_projectPath);
            _setIsDirty(false);

            return true;
        }

        /// <summary>
        /// Clears only the page and device caches; unlike LoadNewProject it leaves the remoting
        /// service, IP history, path and dirty flag untouched.
        /// </summary>
        internal void ResetToDefaultProject()
        {
            _resetPageCache();
            _resetDeviceCache();
        }

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
