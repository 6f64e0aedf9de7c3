/*
 * Builds the Commands menu's three submenus once, in the constructor, in the order they are shown.
 * The connected-device entry is kept in step with the VNC connection by a PropertyChanged handler
 * on VncUtil. The current-page and system-wide entries are given getters for the page and owner
 * window instead of fixed values. Name, Shortcut and IsEnable raise PropertyChanged on every set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows;
using Sellaza.Net.Util;
using PB_ServerManagement.Utils;
using PB_ServerManagement.ViewModels;

namespace PB_ServerManagement.MenuItems
{
    /// <summary>
    /// The Commands menu: commands for the whole system, for the devices of the current page and
    /// for the device shown in VNC. The last is enabled only while a VNC session is open.
    /// </summary>
    public class CommandsMenuItem : IParentMenuItem
    {
        private const string ConnectedDeviceMenuString = "Connected Device";
        private string _name;
        private string _shortcut;
        private bool _isEnable = true;

        public CommandsMenuItem(string name, Func<IPageViewModel> getCurrentPage, Func<IPAddress> getConnectedDeviceIp,
            PbRemoteUtil pbRemoteUtil, PbRemoteMessageUtil messageUtil, VncUtil vncUtil, List<string> macListHistory,
            Func<Window> getOwnerWindow)
        {
            Name = name;

            // Held in a local so the VNC handler below can reach it; its initial state comes from
            // the VNC connection at construction.
            var connectedDevice = new ConnectedDeviceCommandMenuItem(ConnectedDeviceMenuString, getConnectedDeviceIp,
                pbRemoteUtil, messageUtil)
            {
                IsEnable = vncUtil.IsVncConnected
            };

            // System-wide, current page, connected device: the order in which the submenus are
            // shown.
            SubItems = new List<IMainMenuItem>
            {
                new SystemWideCommandMenuItem("System Wide", pbRemoteUtil, messageUtil, macListHistory, getOwnerWindow),
                new CurrentPageCommandMenuItem("Current Page", getCurrentPage, pbRemoteUtil, messageUtil),
                connectedDevice
            };

            // Reacts only to IsVncConnected changes and ignores every other property name.
            vncUtil.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName != nameof(VncUtil.IsVncConnected)) return;
                connectedDevice.IsEnable = vncUtil.IsVncConnected;
            };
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
