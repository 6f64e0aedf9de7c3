/*
 * Edits the Pandoras Box settings: the active installation, its domain, master or slave mode,
 * auto-start and the process check. The constructor loads saved values and then wires reactive
 * pipelines. A new InstallDirectoryPath rescans that folder and rebuilds InstalledPbVersions with
 * a leading "None" entry. A change of selection, domain or mode creates or deletes a link through
 * PandorasBoxUtil and saves only when that succeeds. The remaining flags are written through one
 * by one, and BrowseDirectory drives the rescan by setting the directory.
 */
namespace PB_Menu.ViewModels;

using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using Sellaza.Core;
using Sellaza.Core.Models;
using Microsoft.WindowsAPICodePack.Dialogs;
using PB_Menu.Util;
using PB_Menu.Util.Configuration;
using PB_Menu.Util.ConfigProviders;
using PB_Menu.Util.Models;
using ReactiveUI;

public class PandorasBoxConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel, IDisposable
{
    private static readonly ILog _log = Sellaza.Log.LogManager.GetLog(typeof(PandorasBoxConfigurationViewModel));
    private readonly CompositeDisposable _disposable = new();
    private readonly PandorasBoxUtil _pbUtil;
    private ObservableCollection<PandorasBoxInfo> _installedPbVersions;
    private PandorasBoxInfo _selectedPbVersion;
    private PbMode _pbMode;
    private string _installDirectoryPath = @"C:\Program Files\Zenrolio";
    private int _domain;
    private bool _autoStart;
    private int _autoStartDelay;
    private bool _isCheckProcessEnable;

    public PandorasBoxConfigurationViewModel(IPandorasBoxConfigProvider config, PandorasBoxUtil pbUtil)
    {
        _pbUtil = pbUtil;
        _pbUtil.ReadPbVersions();
        InstalledPbVersions = new ObservableCollection<PandorasBoxInfo>();
        this.PbModes = Enum.GetValues(typeof(PbMode));
        this.PbMode = config.PbSystemModeIsMaster ? PbMode.Master : PbMode.Slave;
        this.Domain = config.PbSystemDomain;
        this.AutoStart = config.PbAutoStartEnabled;
        this.AutoStartDelay = config.PbAutoStartDelay;
        this.IsCheckProcessEnable = config.PbRunningCheckProcess;
        // A saved path names the executable, so the install directory is two levels up: for
        // C:\Apps\PB\Ver2\pb.exe, GetParent gives C:\Apps\PB\Ver2 and .Parent gives C:\Apps\PB. An
        // empty or missing path falls back to the default folder, and a path too shallow for two
        // parents yields null, which the pipeline's filter skips.
        this.InstallDirectoryPath = string.IsNullOrEmpty(config.PbSystemPath) || !File.Exists(config.PbSystemPath) ? @"C:\Program Files\Zenrolio" : Directory.GetParent(config.PbSystemPath)?.Parent?.FullName;

        // WhenAnyValue emits the current directory on subscription, so this runs once during
        // construction, before the save pipeline exists, and again on every later directory
        // change.
        this.WhenAnyValue(x => x.InstallDirectoryPath)
            .Where(x => !string.IsNullOrEmpty(x))
            .Do(dir =>
            {
                pbUtil.ReadPandorasBoxInfoFromPath(dir);
                // Matches executable paths that contain the directory as a substring, so
                // installations in deeper subfolders are included.
                var installedPandorasBoxes = _pbUtil.PbInstallationInfo.Values.Where(w => w.ExePath.Contains(InstallDirectoryPath));
                // Sentinel entry with empty paths; selecting it makes the save pipeline delete the
                // link instead of creating one.
                var none = new PandorasBoxInfo("None", string.Empty, string.Empty);
                this.InstalledPbVersions = new ObservableCollection<PandorasBoxInfo>(none.ToSingleItemEnumerable().Concat(installedPandorasBoxes));

                this.SelectedPbVersion = this.InstalledPbVersions.FirstOrDefault(x => x.ExePath.Equals(config.PbSystemPath));
            })
            .Subscribe().DisposeWith(this._disposable);

        this.BrowseDirectoryCommand = ReactiveCommand.Create(this.BrowseDirectory);
        // With a valid saved path this repeats the pipeline's selection; otherwise it picks the
        // first entry with an empty ExePath, which is the "None" sentinel at index 0.
        this.SelectedPbVersion = !string.IsNullOrEmpty(config.PbSystemPath) && File.Exists(config.PbSystemPath) ? this.InstalledPbVersions?.FirstOrDefault(x => x.ExePath.Equals(config.PbSystemPath)) : this.InstalledPbVersions?.FirstOrDefault(x => x.ExePath.Equals(string.Empty));

        // Fires once on subscription with the loaded values and then whenever any of the three
        // changes, so construction itself can create or delete the link and save.
        this.WhenAnyValue(p => p.SelectedPbVersion, p => p.Domain, p => p.PbMode)
            .Do(t =>
            {
                (var pbVersion, var domain, var pbMode) = t;

                // Skips a null selection and any real entry without an executable path; only
                // "None" may pass with an empty path.
                if (pbVersion == null || (string.IsNullOrEmpty(pbVersion.ExePath) && !pbVersion.VersionName.Equals("None")))
                {
                    return;
                }

                try
                {
                    // Both calls report success as a bool; on false nothing is saved and the user
                    // is shown a message.
                    var result = pbVersion.VersionName.Equals("None") ? pbUtil.DeleteLink() : pbUtil.CreateLink(pbVersion, domain);
                    if (!result)
                    {
                        MessageBox.Show("Cannot save the change.");
                        return;
                    }

                    // For "None" this stores an empty executable path, which the constructor later
                    // treats as no installation.
                    config.SavePandorasBoxInfo(pbVersion.ExePath, domain, pbMode == PbMode.Master);
                }
                catch (Exception e)
                {
                    // The exception is only logged, so the subscription stays alive and later
                    // changes still save.
                    _log.Error("Cannot save PB Settings. Error: " + e.Message);
                }
            })
            .Subscribe().DisposeWith(this._disposable);

        // Each flag below is written on every change, and once on subscription with the value just
        // loaded.
        this.WhenAnyValue(p => p.AutoStart)
            .Do(c =>
            {
                config.PbAutoStartEnabled = c;
            })
            .Subscribe().DisposeWith(this._disposable);

        this.WhenAnyValue(p => p.AutoStartDelay)
            .Do(c =>
            {
                config.PbAutoStartDelay = c;
            })
            .Subscribe().DisposeWith(this._disposable);

        this.WhenAnyValue(p => p.IsCheckProcessEnable)
            .Do(c =>
            {
                config.PbRunningCheckProcess = c;
            })
            .Subscribe().DisposeWith(this._disposable);
    }

    /// <summary>
    /// Gets a list of supported PandorasBox modes.
    /// </summary>
    public Array PbModes { get; }

    /// <summary>
    /// Gets Install Directory path.
    /// </summary>
    public string InstallDirectoryPath
    {
        get => this._installDirectoryPath;
        private set => this.RaiseAndSetIfChanged(ref this._installDirectoryPath, value);
    }

    /// <summary>
    /// Gets list of Pandoras Box Installations.
    /// </summary>
    public ObservableCollection<PandorasBoxInfo> InstalledPbVersions
    {
        get => this._installedPbVersions;
        // The directory pipeline replaces the whole collection, so bindings learn of it through
        // this setter rather than through collection events.
        set => this.RaiseAndSetIfChanged(ref this._installedPbVersions, value);
    }

    /// <summary>
    /// Gets or sets current version of Pandoras Box.
    /// </summary>
    public PandorasBoxInfo SelectedPbVersion
    {
        get => this._selectedPbVersion;
        set => this.RaiseAndSetIfChanged(ref this._selectedPbVersion, value);
    }

    /// <summary>
    /// Gets or sets current mode of Pandoras Box.
    /// </summary>
    public PbMode PbMode
    {
        get => this._pbMode;
        set => this.RaiseAndSetIfChanged(ref this._pbMode, value);
    }

    /// <summary>
    /// Gets or sets the Domain.
    /// </summary>
    public int Domain
    {
        get => this._domain;
        set => this.RaiseAndSetIfChanged(ref this._domain, value);
    }

    public bool AutoStart
    {
        get => _autoStart;
        set => this.RaiseAndSetIfChanged(ref this._autoStart, value);
    }

    public int AutoStartDelay
    {
        get => _autoStartDelay;
        set => this.RaiseAndSetIfChanged(ref this._autoStartDelay, value);
    }

    public bool IsCheckProcessEnable
    {
        get => _isCheckProcessEnable;
        set => this.RaiseAndSetIfChanged(ref this._isCheckProcessEnable, value);
    }

    /// <summary>
    /// Gets Browse Directory Command.
    /// </summary>
    public ReactiveCommand<Unit, Unit> BrowseDirectoryCommand { get; }

    /// <summary>
    /// Lets the user pick a single folder; a cancelled dialog or an empty result leaves all state
    /// unchanged.
    /// </summary>
    private void BrowseDirectory()
    {
        var dialog = new CommonOpenFileDialog { IsFolderPicker = true, Multiselect = false };

        var selectedFolder = dialog.ShowDialog();
        if (selectedFolder != CommonFileDialogResult.Ok)
        {
            return;
        }

        var selectedPath = dialog.FileNames.FirstOrDefault();
        if (string.IsNullOrEmpty(selectedPath))
        {
            return;
        }

        // Setting the directory runs the rescan pipeline synchronously, so InstalledPbVersions is
        // rebuilt before the selection below.
        this.InstallDirectoryPath = selectedPath;

        // Folders under either of the util's two known install locations skip this extra read of
        // the chosen path.
        if (!selectedPath.StartsWith(_pbUtil.Location32Bit) && !selectedPath.StartsWith(_pbUtil.Location64Bit))
        {
            _pbUtil.ReadPandorasBoxInfoFromPath(selectedPath);
        }

        this.InstallDirectoryPath = selectedPath;
        // Picks the first entry under the folder. The result is null if none matches, and the
        // save pipeline ignores null.
        this.SelectedPbVersion = this.InstalledPbVersions.FirstOrDefault(x => InstallationFinder.IsUnder(x.ExePath, selectedPath));
    }

    public void Dispose()
    {
        this._disposable.Dispose();
    }
}
