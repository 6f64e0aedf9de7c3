/*
 * Builds a parent menu of commands aimed at one connected device. The device address is never
 * stored: a delegate is asked for it each time an action runs. Every action reads the current
 * IPAddress and returns quietly when it is null. Otherwise it asks PbRemoteMessageUtil for the
 * matching message and hands that message to PbRemoteUtil.SendMessage. Reboot and Shutdown first
 * show a Yes/No box through Prompt and stop unless Yes is chosen. Name, Shortcut and IsEnable
 * raise PropertyChanged so a bound menu can follow changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Runtime.CompilerServices;
using Sellaza.Net.Util;
using PB_ServerManagement.Utils;
using WPFCustomMessageBox;

namespace PB_ServerManagement.MenuItems
{
    public class ConnectedDeviceCommandMenuItem : IParentMenuItem
    {
        /// <summary>
        /// Invoked on every action instead of caching an address, so the commands follow whichever
        /// device is connected at click time. A null result means there is no device, and the
        /// action does nothing.
        /// </summary>
        private readonly Func<IPAddress> _getConnectedDeviceIp;
        private readonly PbRemoteUtil _pbRemoteUtil;
        private readonly PbRemoteMessageUtil _messageUtil;
        private string _name;
        private string _shortcut;
        private bool _isEnable = true;

        public ConnectedDeviceCommandMenuItem(string name, Func<IPAddress> getConnectedDeviceIp, PbRemoteUtil pbRemoteUtil,
            PbRemoteMessageUtil messageUtil)
        {
            _getConnectedDeviceIp = getConnectedDeviceIp;
            _pbRemoteUtil = pbRemoteUtil;
            _messageUtil = messageUtil;
            // Goes through the property setter, so PropertyChanged is raised, but no handler can
            // be attached yet, so nobody is notified.
            Name = name;

            // Reboot and Shutdown receive a confirmation lambda. It ignores its string argument
            // and builds the question from the address at the moment the box is shown.
            SubItems = new List<IMainMenuItem>
            {
                new ActionMenuItem("Start PB", StartPb),
                new ActionMenuItem("Close PB", ClosePb),
                null, // Divider
                new ActionMenuItem("Start WD", StartWidgetDesigner),
                new ActionMenuItem("Close WD", CloseWidgetDesigner),
                null, // Divider
                new ActionMenuItem("Reboot", _ => Prompt($"Do you really want to reboot '{_getConnectedDeviceIp.Invoke()}'?"), Reboot),
                new ActionMenuItem("Shutdown", _ => Prompt($"Do you really want to shutdown '{_getConnectedDeviceIp.Invoke()}'?"), Shutdown)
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

        /// <summary>
        /// Returns true only for Yes; any other result, including No, gives false.
        /// </summary>
        private bool Prompt(string prompt)
        {
            return CustomMessageBox.Show(prompt, "Connected Device", System.Windows.MessageBoxButton.YesNo,
                    System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes;
        }

        private void CloseWidgetDesigner()
        {
            var ip = _getConnectedDeviceIp.Invoke();

            if (ip == null) return;
            
            var msg = _messageUtil.GetCloseWidgetDesignerMessage(ip);
            _pbRemoteUtil.SendMessage(msg);
        }

        private void StartWidgetDesigner()
        {
            var ip = _getConnectedDeviceIp.Invoke();

            if (ip == null) return;

            var msg = _messageUtil.GetStartWidgetDesignerMessage(ip);
            _pbRemoteUtil.SendMessage(msg);
        }

        /// <summary>
        /// A supplied prompt is called with null, and a false answer returns before the address is
        /// read. The address is fetched only after confirmation, so it reflects the device
        /// connected when Yes was clicked. Without a prompt the reboot message is sent unconfirmed.
        /// </summary>
        private void Reboot(Func<string,bool> prompt = null )
        {
            if (prompt != null)
            {
                var confirmed = prompt.Invoke(null);
                if (!confirmed) return;
            }
            var address = _getConnectedDeviceIp.Invoke();

            if (address == null) return;

            var msg = _messageUtil.GetPbRebootMessage(address);
            _pbRemoteUtil.SendMessage(msg);
        }

        /// <summary>
        /// Same gate as Reboot: confirm first, then read the address, then skip if it is null.
        /// </summary>
        private void Shutdown(Func<string, bool> prompt = null)
        {
            if (prompt != null)
            {
                var confirmed = prompt.Invoke(null);
                if (!confirmed) return;
            }

            var address = _getConnectedDeviceIp.Invoke();

            if (address == null) return;

            var msg = _messageUtil.GetPbShutDownMessage(address);
            _pbRemoteUtil.SendMessage(msg);
        }

        private void StartPb()
        {
            var address = _getConnectedDeviceIp.Invoke();

            if (address == null) return;

            var msg = _messageUtil.GetPbStartMessage(address);
            _pbRemoteUtil.SendMessage(msg);
        }

        private void ClosePb()
        {
            var address = _getConnectedDeviceIp.Invoke();

            if (address == null) return;

            var msg = _messageUtil.GetPbCloseMessage(address);
            _pbRemoteUtil.SendMessage(msg);
        }

        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setting Name raises "Name".
        /// The setters raise the event even when the value is unchanged.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
