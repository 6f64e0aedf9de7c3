/*
 * Builds a parent menu whose commands act on every device of the page that is current when the
 * action runs. That page is fetched through a delegate. Each action enumerates the page's
 * DeviceViewModels and handles them one device at a time. The start, close and power actions build
 * a message per device Address through PbRemoteMessageUtil and send it with
 * PbRemoteUtil.SendMessage. WakeOnLAN passes each device's MacAddress to WakeOnLan.SendWakeOnLan.
 * Reboot and Shutdown ask for confirmation first, and a page with no devices sends nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Sellaza.Net.Util;
using PB_ServerManagement.Utils;
using PB_ServerManagement.ViewModels;
using WPFCustomMessageBox;

namespace PB_ServerManagement.MenuItems
{
    public class CurrentPageCommandMenuItem : IParentMenuItem
    {
        /// <summary>
        /// Invoked anew by each action and by each prompt, so the commands target whichever page is
        /// selected at click time.
        /// </summary>
        private readonly Func<IPageViewModel> _getCurrentPage;
        private readonly PbRemoteUtil _pbRemoteUtil;
        private readonly PbRemoteMessageUtil _messageUtil;
        private string _name;
        private string _shortcut;
        private bool _isEnable = true;

        public CurrentPageCommandMenuItem(string name, Func<IPageViewModel> getCurrentPage, PbRemoteUtil pbRemoteUtil,
            PbRemoteMessageUtil messageUtil)
        {
            _getCurrentPage = getCurrentPage;
            _pbRemoteUtil = pbRemoteUtil;
            _messageUtil = messageUtil;
            Name = name;

            // Labels differ from method names: "Start PB Managers" runs StartPbMaster and "Start
            // PB Clients" runs StartPbClient. The prompts read Header with ?., so a missing page
            // shows as empty quotes in the question.
            SubItems = new List<IMainMenuItem>
            {
                new ActionMenuItem("Start PB Managers", StartPbMaster),
                new ActionMenuItem("Start PB Clients", StartPbClient),
                null, // Divider
                new ActionMenuItem("Close PB", ClosePb),
                new ActionMenuItem("Close PB Clients", ClosePbClient),
                null, // Divider
                new ActionMenuItem("Reboot", _ =>  Prompt($"Do you really want to reboot all devices on page '{_getCurrentPage.Invoke()?.Header}'?"), Reboot),
                new ActionMenuItem("Shutdown", _ => Prompt($"Do you really want to shutdown all devices on page '{_getCurrentPage.Invoke()?.Header}'?"), Shutdown),
                new ActionMenuItem("WakeOnLAN", SendWakeOnLan)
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
        /// Yes gives true; every other result gives false.
        /// </summary>
        private bool Prompt(string prompt)
        {
            return CustomMessageBox.Show(prompt, "Current Page", System.Windows.MessageBoxButton.YesNo,
                    System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes;
        }

        private void SendWakeOnLan()
        {
            // Each device's MacAddress is passed as it is, in page enumeration order.
            foreach (var device in _getCurrentPage.Invoke().DeviceViewModels)
            {
                WakeOnLan.SendWakeOnLan(device.MacAddress);
            }
        }

        /// <summary>
        /// A supplied prompt is called with null, and a false answer returns before the page is
        /// read. Otherwise one shutdown message is built from each device's Address and sent in
        /// turn.
        /// </summary>
        private void Shutdown(Func<string, bool> prompt = null)
        {
            if (prompt != null)
            {
                var confirmed = prompt.Invoke(null);
                if (!confirmed) return;
            }

            foreach (var device in _getCurrentPage.Invoke().DeviceViewModels)
            {
                var msg = _messageUtil.GetPbShutDownMessage(device.Address);
                _pbRemoteUtil.SendMessage(msg);
            }
        }

        /// <summary>
        /// Uses the same confirmation gate as Shutdown; the page is fetched only after Yes is
        /// chosen.
        /// </summary>
        private void Reboot(Func<string, bool> prompt = null)
        {
            if (prompt != null)
            {
                var confirmed = prompt.Invoke(null);
                if (!confirmed) return;
            }

            foreach (var device in _getCurrentPage.Invoke().DeviceViewModels)
            {
                var msg = _messageUtil.GetPbRebootMessage(device.Address);
                _pbRemoteUtil.SendMessage(msg);
            }
        }

        /// <summary>
        /// Sends the client-close message to every device on the page. This is a different message
        /// from the one ClosePb sends.
        /// </summary>
        private void ClosePbClient()
        {
            foreach (var device in _getCurrentPage.Invoke().DeviceViewModels)
            {
                var msg = _messageUtil.GetPbClientCloseMessage(device.Address);
                _pbRemoteUtil.SendMessage(msg);
            }
        }
        private void ClosePb()
        {
            foreach (var device in _getCurrentPage.Invoke().DeviceViewModels)
            {
                var msg = _messageUtil.GetPbCloseMessage(device.Address);
                _pbRemoteUtil.SendMessage(msg);
            }
        }
        private void StartPbClient()
        {
            foreach (var device in _getCurrentPage.Invoke().DeviceViewModels)
            {
                var msg = _messageUtil.GetPbStartClientMessage(device.Address);
                _pbRemoteUtil.SendMessage(msg);
            }
        }
        /// <summary>
        /// This method backs the "Start PB Managers" entry and sends the start-master message to
        /// each device.
        /// </summary>
        private void StartPbMaster()
        {
            foreach (var device in _getCurrentPage.Invoke().DeviceViewModels)
            {
                var msg = _messageUtil.GetPbStartMasterMessage(device.Address);
                _pbRemoteUtil.SendMessage(msg);
            }
        }

        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the property name, e.g. "IsEnable" when IsEnable is set.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
