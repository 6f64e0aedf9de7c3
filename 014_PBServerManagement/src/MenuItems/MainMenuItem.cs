/*
 * Builds the application's top-level menu list and keeps the Page menu's enabled state tied to the
 * VNC connection. The constructor stores the utilities and callbacks it receives, then builds six
 * menu items from them. After that it subscribes to the VNC utility's change notifications. The
 * page, device IP, owner window and dirty-state values are handed on as delegates, not read here,
 * so each menu item can call them to get the value current at that moment.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using PB_ServerManagement.Utils;
using PB_ServerManagement.ViewModels;
using Sellaza.Log;
using Sellaza.Net.Util;

namespace PB_ServerManagement.MenuItems;

public class MainMenuItem
{
    private const string FileMenuString = "File";
    private const string PageMenuString = "Page";
    private const string VNCMenuString = "VNC";
    private const string CommandsMenuString = "Commands";
    private const string ToolsMenuString = "Tools";

    private readonly LoadSaveUtil _loadSaveUtil;
    private readonly PageUtil _pageUtil;
    private readonly ToolsUtil _toolsUtil;
    private readonly PbRemoteUtil _pbRemoteUtil;
    private readonly PbRemoteMessageUtil _messageUtil;
    private readonly VncUtil _vncUtil;
    /// <summary>
    /// Passed to the Commands menu by reference, so changes made there are seen by whoever supplied
    /// the list.
    /// </summary>
    private readonly List<string> _macListHistory;
    private readonly string _versionString;
    private readonly System.Func<IPageViewModel?> _getCurrentPage;
    private readonly System.Func<IPAddress?> _getConnectedDeviceIp;
    private readonly System.Func<System.Windows.Window?> _getOwnerWindow;
    /// <summary>
    /// Lets the File menu write the open-last-project setting back to its owner; the bool below is
    /// only the value at construction time.
    /// </summary>
    private readonly System.Action<bool> _setOpenLastProject;
    private readonly bool _openLastProject;
    private readonly System.Func<bool> _getIsDirty;

    internal MainMenuItem(LoadSaveUtil loadSaveUtil,
        PageUtil pageUtil,
        ToolsUtil toolsUtil,
        PbRemoteUtil pbRemoteUtil,
        PbRemoteMessageUtil messageUtil,
        VncUtil vncUtil,
        List<string> macListHistory,
        string versionString,
        System.Func<IPageViewModel?> getCurrentPage,
        System.Func<IPAddress?> getConnectedDeviceIp,
        System.Func<System.Windows.Window?> getOwnerWindow,
        System.Action<bool> setOpenLastProject,
        bool openLastProject,
        System.Func<bool> getIsDirty)
    {
        _loadSaveUtil = loadSaveUtil;
        _pageUtil = pageUtil;
        _toolsUtil = toolsUtil;
        _pbRemoteUtil = pbRemoteUtil;
        _messageUtil = messageUtil;
        _vncUtil = vncUtil;
        _macListHistory = macListHistory;
        _versionString = versionString;
        _getCurrentPage = getCurrentPage;
        _getConnectedDeviceIp = getConnectedDeviceIp;
        _getOwnerWindow = getOwnerWindow;
        _setOpenLastProject = setOpenLastProject;
        _openLastProject = openLastProject;
        _getIsDirty = getIsDirty;

        // Must run after every field above is assigned, because GetMainMenuItems reads them all.
        MainMenuItems = GetMainMenuItems();
        vncUtil.PropertyChanged += (s, e) =>
        {
            // Every other property change is ignored, so only connect and disconnect events reach
            // the lookup below.
            if (!e.PropertyName.Equals(nameof(VncUtil.IsVncConnected))) return;
            // Searches the current MainMenuItems by label on each event, so if the list is
            // replaced with one that has no "Page" entry, nothing happens.
            var menuItem = MainMenuItems.FirstOrDefault(m => m != null && m.Name.Equals(PageMenuString));
            // Inverts the connection flag: when IsVncConnected becomes true the Page menu is
            // disabled, and when it becomes false it is enabled again.
            if (menuItem != null) menuItem.IsEnable = !vncUtil.IsVncConnected;
        };
    }

    /// <summary>
    /// The setter is public, but the VNC handler above reads whatever list is stored here at the
    /// time of each event.
    /// </summary>
    public IEnumerable<IMainMenuItem> MainMenuItems { get; set; }

    private IEnumerable<IMainMenuItem> GetMainMenuItems()
    {
        // Menus appear in this order; the last entry is labelled "?" and is given the version
        // text.
        return
        [
            new FileMenuItem(FileMenuString, _loadSaveUtil, _vncUtil, _setOpenLastProject, _openLastProject, _getIsDirty),
            new PageMenuItem(PageMenuString, _pageUtil),
            new VncMenuItem(VNCMenuString, _vncUtil),
            new CommandsMenuItem(CommandsMenuString, _getCurrentPage, _getConnectedDeviceIp, _pbRemoteUtil, _messageUtil, _vncUtil, _macListHistory,
                _getOwnerWindow),
            new ToolsMenuItem(ToolsMenuString, _toolsUtil),
            new VersionMenuItem("?", _versionString)
        ];
    }
}
