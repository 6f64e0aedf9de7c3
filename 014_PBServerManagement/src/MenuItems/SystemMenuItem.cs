/*
 * Builds the System menu, which sends power, WakeOnLAN and reset commands to a fixed set of
 * address pairs given at construction. Every command walks all pairs. It either sends one message
 * per address through PbRemoteMessageUtil and PbRemoteUtil.SendMessage, or one WakeOnLan call per
 * non-empty MAC string. Reboot and Shutdown first list every address in a Yes/No box and do
 * nothing unless Yes is chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using Sellaza.Net.Util;
using PB_ServerManagement.Utils;
using WPFCustomMessageBox;

namespace PB_ServerManagement.MenuItems
{
    public class SystemMenuItem : IParentMenuItem
    {
        /// <summary>
        /// Item1 is the address used for PB messages. Item2 is the MAC string used for WakeOnLAN
        /// and may be null or empty.
        /// </summary>
        private readonly IEnumerable<Tuple<IPAddress, string>> _addressPairs;
        private readonly PbRemoteUtil _pbRemoteUtil;
        private readonly PbRemoteMessageUtil _messageUtil;
        private string _name;
        private string _shortcut;
        private bool _isEnable = true;

        public SystemMenuItem(string name, IEnumerable<Tuple<IPAddress, string>> addressPairs, PbRemoteUtil pbRemoteUtil,
            PbRemoteMessageUtil messageUtil)
        {
            _addressPairs = addressPairs;
            _pbRemoteUtil = pbRemoteUtil;
            _messageUtil = messageUtil;
            Name = name;

            // The address text for the prompts is built once here, while the actions enumerate
            // _addressPairs again on every run.
            var addressBuilder = new StringBuilder();
            foreach (var tuple in _addressPairs)
            {
                addressBuilder.AppendFormat($"{tuple.Item1}, ");
            }

            SubItems = new List<IMainMenuItem>
            {
                new ActionMenuItem("Reboot", _ => Prompt(("Do you really want to reboot:\n" + addressBuilder).TrimEnd(new []{',', ' '})), Reboot),
                new ActionMenuItem("Shutdown", _ => Prompt(("Do you really want to shutdown:\n" + addressBuilder).TrimEnd(new []{',', ' '})), Shutdown),
                new ActionMenuItem("WakeOnLAN", SendWakeOnLan),
                null, // Divider
                new ActionMenuItem("Reset Menu", ResetMenu),
                new ActionMenuItem("Reset VNC", ResetVnc)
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

        private bool Prompt(string prompt)
        {
            return CustomMessageBox.Show(prompt, "System", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) ==
                   MessageBoxResult.Yes;
        }

        /// <summary>
        /// A supplied prompt is called with null, and a false answer returns before any message is
        /// sent. Otherwise each pair's address gets one reboot message.
        /// </summary>
        private void Reboot(Func<string, bool> prompt = null)
        {
            if (prompt != null)
            {
                var confirmed = prompt.Invoke(null);
                if (!confirmed) return;
            }
            foreach (var tuple in _addressPairs)
            {
                var msg = _messageUtil.GetPbRebootMessage(tuple.Item1);
                _pbRemoteUtil.SendMessage(msg);
            }
        }

        /// <summary>
        /// Uses the same confirmation gate as Reboot, then sends one shutdown message per address.
        /// </summary>
        private void Shutdown(Func<string, bool> prompt = null)
        {
            if (prompt != null)
            {
                var confirmed = prompt.Invoke(null);
                if (!confirmed) return;
            }
            foreach (var tuple in _addressPairs)
            {
                var msg = _messageUtil.GetPbShutDownMessage(tuple.Item1);
                _pbRemoteUtil.SendMessage(msg);
            }
        }

        private void SendWakeOnLan()
        {
            foreach (var tuple in _addressPairs)
            {
                // Pairs with a null or empty MAC are skipped.
                if (!string.IsNullOrEmpty(tuple.Item2))
                {
                    WakeOnLan.SendWakeOnLan(tuple.Item2);
                }
            }
        }

        /// <summary>
        /// Reset Menu and Reset VNC run without confirmation and send one message per address.
        /// </summary>
        private void ResetMenu()
        {
            foreach (var tuple in _addressPairs)
            {
                var msg = _messageUtil.GetPbResetMenuMessage(tuple.Item1);
                _pbRemoteUtil.SendMessage(msg);
            }
        }

        private void ResetVnc()
        {
            foreach (var tuple in _addressPairs)
            {
                var msg = _messageUtil.GetPbResetVncServerMessage(tuple.Item1);
                _pbRemoteUtil.SendMessage(msg);
            }
        }

        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName supplies the property name of the setter that called it.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
