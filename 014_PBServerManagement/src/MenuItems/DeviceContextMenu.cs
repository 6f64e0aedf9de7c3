/*
 * Builds a context menu for a selection of devices in its constructor, with null entries as
 * separators. Single-device entries act on the first device and are enabled only when exactly one
 * is selected. The System entry gets every device, while the Widget Designer and tool entries
 * depend on the non-TCP devices and are disabled when none is selected. Copy, move and delete go
 * through callbacks, called once per selected device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using DynamicData;
using Sellaza.Net.Util;
using PB_ServerManagement.Models;
using PB_ServerManagement.Utils;
using PB_ServerManagement.ViewModels;
using PB_ServerManagement.ViewModels.DeviceViewModels;

namespace PB_ServerManagement.MenuItems
{
    /// <summary>
    /// Right-click menu over the devices selected on a page: VNC and properties for one device,
    /// copy or move to other pages, the system and Widget Designer commands, the tools, and
    /// delete. Moving and deleting are offered on editable pages only.
    /// </summary>
    public class DeviceContextMenu : IParentMenuItem
    {
        private readonly List<IDeviceViewModel> _devices;
        private readonly IPageViewModel _page;
        private readonly Action<IDeviceViewModel, Guid, bool> _addOrMoveToPageCallback;
        private readonly PageUtil _pageUtil;
        private string _name;
        private string _shortcut;
        private bool _isEnable = true;

        public DeviceContextMenu(IEnumerable<IDeviceViewModel> devices, IPageViewModel page,
            IObservableCache<Page, Guid> pageCache, DeviceUtil deviceUtil, VncUtil vncUtil, PbRemoteUtil pbRemoteUtil,
            PbRemoteMessageUtil messageUtil, PageUtil pageUtil, ToolsUtil toolsUtil,
            Action<IDeviceViewModel, Guid, bool> addOrMoveToPageCallback, Action<Guid> deleteDeviceCallback)
        {
            // Copied to a list so later actions loop over the devices selected when the menu was
            // built.
            _devices = devices.ToList();
            _page = page;
            _pageUtil = pageUtil;
            _addOrMoveToPageCallback = addOrMoveToPageCallback;
            Name = "Devices";

            // First throws on an empty selection, so the menu needs at least one device.
            var first = _devices.First();
            // Target pages are editable and not the current one: with A current, B editable and C
            // read-only, only B is listed.
            var targetPages = pageCache.Items.Where(p => p.IsEditable && p.Id != page.Id).ToList();
            // 5900 is the standard VNC port; the null entry becomes a separator.
            var subItems = new List<IMainMenuItem>
            {
                new ActionMenuItem("VNC", () => vncUtil.ConnectVnc(first.Address, 5900)) { IsEnable = _devices.Count == 1 },
                new ActionMenuItem("Properties", () => deviceUtil.ShowDevicePropertiesWindow(first.Id, first.MachineName, first.Alias,
                    first.Address, first.MacAddress, first.DeviceType, first.IconPath, first.PageNames,
                    first.IsTcpDevice, first.Notes)) { IsEnable = _devices.Count == 1 },
                null,
                new PageListMenuItem("Copy to Page", targetPages.Select(p =>
                    new ActionMenuItem(p.Name, () => ToPage(p.Id, false)))),
                new ActionMenuItem("Copy to New Page...", ToNewPage)
            };

            // Moving takes devices off this page, so it is offered only when this page is
            // editable.
            if (page.IsEditable)
            {
                subItems.Add(new PageListMenuItem("Move to Page", targetPages.Select(p =>
                    new ActionMenuItem(p.Name, () => ToPage(p.Id, true)))));
            }

            // Non-TCP devices only; their presence enables the Widget Designer and tool entries.
            var systems = _devices.Where(d => !d.IsTcpDevice).ToList();
            subItems.Add(null);
            // Receives every selected device, TCP ones included, as address and MAC pairs.
            subItems.Add(new SystemMenuItem("System",
                _devices.Select(d => Tuple.Create(d.Address, d.MacAddress)).ToList(), pbRemoteUtil, messageUtil));
            subItems.Add(new WidgetDesignerMenuItem("Widget Designer", systems.Select(d => d.Address).ToList(),
                pbRemoteUtil, messageUtil) { IsEnable = systems.Any() });
            subItems.Add(null);
            subItems.Add(new ActionMenuItem("Install Version", toolsUtil.ShowInstallerDialog) { IsEnable = systems.Any() });
            subItems.Add(new ActionMenuItem("Uninstall Version", toolsUtil.ShowUninstallVersionDialog) { IsEnable = systems.Any() });
            subItems.Add(new ActionMenuItem("Gather Logfiles", toolsUtil.ShowGatherLogs) { IsEnable = systems.Any() });

            if (page.IsEditable)
            {
                subItems.Add(null);
                // Calls the delete callback once per device with its id.
                subItems.Add(new ActionMenuItem("Delete", () => _devices.ForEach(d => deleteDeviceCallback(d.Id))));
            }

            SubItems = subItems;
        }

        public IEnumerable<IMainMenuItem> SubItems { get; }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                OnPropertyChanged();
            }
        }

        public string Shortcut
        {
            get => _shortcut;
            set
            {
                _shortcut = value;
                OnPropertyChanged();
            }
        }

        public bool IsEnable
        {
            get => _isEnable;
            set
            {
                _isEnable = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Calls the callback once per selected device; isMove selects a move over a copy.
        /// </summary>
        private void ToPage(Guid pageId, bool isMove)
        {
            foreach (var device in _devices)
            {
                _addOrMoveToPageCallback(device, pageId, isMove);
            }
        }

        /// <summary>
        /// A cancelled page dialog gives Guid.Empty, which the callback ignores.
        /// </summary>
        private void ToNewPage()
        {
            ToPage(_pageUtil.ShowCreateAndAddToNewPageWindow(), false);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// A submenu of one entry per page; empty (and so disabled) when there is no other page.
        /// </summary>
        private class PageListMenuItem : IParentMenuItem
        {
            private bool _isEnable;

            public PageListMenuItem(string name, IEnumerable<IMainMenuItem> pages)
            {
                Name = name;
                // The entries are listed once, so the submenu does not change after the menu is
                // built.
                SubItems = pages.ToList();
                _isEnable = SubItems.Any();
            }

            public IEnumerable<IMainMenuItem> SubItems { get; }
            public string Name { get; set; }
            public string Shortcut { get; set; }

            public bool IsEnable
            {
                get => _isEnable;
                set
                {
                    _isEnable = value;
                    // Only IsEnable raises a change notification; Name and Shortcut are plain
                    // properties.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsEnable)));
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
        }
    }
}
