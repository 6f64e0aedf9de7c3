using JetBrains.Annotations;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Runtime.CompilerServices;
using Sellaza.Net.Util;
using PB_ServerManagement.Utils;
using Splat;
using WPFCustomMessageBox;

namespace PB_ServerManagement.MenuItems
{
    /// <summary>
    /// Menu of commands broadcast to all machines. Each action builds a message with
    /// PbRemoteMessageUtil and sends it through PbRemoteUtil.
    /// </summary>
    public class SystemWideCommandMenuItem : IParentMenuItem, IMainMenuItem
    {
        private readonly PbRemoteUtil _pbRemoteUtil;
        private readonly PbRemoteMessageUtil _messageUtil;
        private readonly List<string> _macListHistory;
        private readonly DateTimeUtil _dateTimeUtil;
        private string _name;
        private string _shortcut;
        private bool _isEnable = true;

        #region Constructor for System wide commands

        /// <summary>
        /// Construct for System wide commands
        /// </summary>
        /// <param name="name"></param>
        /// <param name="pbRemoteUtil"></param>
        /// <param name="messageUtil"></param>
        /// <param name="macListHistory"></param>
        /// <param name="getOwnerWindow"></param>
        public SystemWideCommandMenuItem(string name, PbRemoteUtil pbRemoteUtil, PbRemoteMessageUtil messageUtil, List<string> macListHistory, Func<Window> getOwnerWindow)
        {
            _pbRemoteUtil = pbRemoteUtil;
            _messageUtil = messageUtil;
            _macListHistory = macListHistory;
            // DateTimeUtil receives the two send callbacks, so messages go out only when its
            // dialog calls them.
            this._dateTimeUtil = new DateTimeUtil(SendSetTimeZone, SendSetTime, getOwnerWindow);
            Name = name;

            var subItems = new List<IMainMenuItem>
            {
                new ActionMenuItem("Start PB Managers", StartPbMaster),
                new ActionMenuItem("Start PB Clients", StartPbClient),
                null,
                new ActionMenuItem("Close PB", ClosePb),
                new ActionMenuItem("Close PB Clients", ClosePbClient),
                null,
                new ActionMenuItem("Reboot", (string func) => Prompt("Do you really want to reboot systemwide?"), Reboot),
                new ActionMenuItem("Shutdown", (string func) => Prompt("Do you really want to shutdown systemwide?"), Shutdown),
                new ActionMenuItem("WakeOnLAN", SendWakeOnLan),
                null,
                new ActionMenuItem("Set Date/Time all", SetDateTime),
            };

            SubItems = subItems;
        }

        #endregion

        #region public properties

        /// <summary>
        /// Gets the SubItems in IEnumerable format.
        /// </summary>
        /// <value>All the SubItems in IEnumerable format.</value>
        public IEnumerable<IMainMenuItem> SubItems { get; }

        /// <summary>
        /// Gets or sets the name of the menu item.
        /// </summary>
        /// <value>The text shown for the menu item.</value>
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

        /// <summary>
        /// Gets and sets whether item is enabled.
        /// </summary>
        /// <value>Gets set to true if item is enabled; otherwise, false.</value>
        public bool IsEnable
        {
            get => _isEnable;
            set
            {
                _isEnable = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Prompt to see if Yes or No answer to questions.
        /// </summary>
        /// <param name="prompt"></param>
        /// <returns></returns>
        private bool Prompt(string prompt)
        {
            // True only when the user picks Yes; closing the box counts as No.
            return CustomMessageBox.Show(prompt, "Systemwide Action", MessageBoxButton.YesNo, MessageBoxImage.Warning) ==
                   MessageBoxResult.Yes;
        }

        /// <summary>
        /// Send Wake On Lan across a list.
        /// </summary>
        private void SendWakeOnLan()
        {
            // Sends to every MAC in the shared history list, in order, and an empty list sends
            // nothing. The list is held by reference, so entries added elsewhere later are
            // included.
            foreach (var mac in _macListHistory)
            {
                WakeOnLan.SendWakeOnLan(mac);
            }
        }

        /// <summary>
        /// Sets the timezone here and passes the message to the client.
        /// </summary>
        /// <param name="info"></param>
        private void SendSetTimeZone(TimeZoneInfo info)
        {
            // Only the time zone Id string is sent, not the offset.
            var timeZone = info.Id;
            var message = _messageUtil.GetPbSetTimeZoneAllMessage(timeZone);
            _pbRemoteUtil.SendMessage(message);
        }

        /// <summary>
        /// Sets the time here and passes the message to the client.
        /// </summary>
        /// <param name="dateTime"></param>
        private void SendSetTime(DateTime dateTime)
        {
            // Six fields joined by "/", year first, none zero-padded. For example, month 3, day 5
            // at 9:07:02 gives "<year>/3/5/9/7/2". The value is sent as held, with no conversion
            // between local time and UTC.
            var dateTimeString = dateTime.Year + @"/" + dateTime.Month + @"/" + dateTime.Day + @"/" +
                                 dateTime.Hour + @"/" + dateTime.Minute + @"/" + dateTime.Second;
            var message = _messageUtil.GetPbSetTimeAllMessage(dateTimeString);
            _pbRemoteUtil.SendMessage(message);
        }

        /// <summary>
        /// Send Set Date and Time action.
        /// </summary>
        private void SetDateTime()
        {
            _dateTimeUtil.ShowDateTimeSettingsDialog();
        }
        
        /// <summary>
        /// Turns off all PC_Control_Master clients.
        /// </summary>
        /// <param name="prompt"></param>
        private void Shutdown(Func<string, bool> prompt = null)
        {
            // A null prompt sends without asking; a No answer returns before any message is built.
            if (prompt != null)
            {
                if (!prompt(null)) return;
            }

            var message = _messageUtil.GetPbShutDownAllMessage();
            _pbRemoteUtil.SendMessage(message);
        }

        /// <summary>
        /// Reboots PC_Control_Master clients.
        /// </summary>
        /// <param name="prompt"></param>
        private void Reboot(Func<string, bool> prompt = null)
        {
            // Same confirmation rule as Shutdown.
            if (prompt != null)
            {
                if (!prompt(null)) return;
            }

            var message = _messageUtil.GetPbRebootAllMessage();
            _pbRemoteUtil.SendMessage(message);
        }

        /// <summary>
        /// Closes PC_Control_Master client.
        /// </summary>
        private void ClosePbClient()
        {
            var message = _messageUtil.GetPbCloseAllClientsMessage();
            _pbRemoteUtil.SendMessage(message);
        }

        /// <summary>
        /// Closes PC_Control_Master.
        /// </summary>
        private void ClosePb()
        {
            var message = _messageUtil.GetPbCloseAllMessage();
            _pbRemoteUtil.SendMessage(message);
        }

        /// <summary>
        /// Starts the PC_Control_Master client.
        /// </summary>
        private void StartPbClient()
        {
            var message = _messageUtil.GetPbStartClientAllMessage();
            _pbRemoteUtil.SendMessage(message);
        }

        /// <summary>
        /// Starts the PC_Control_Master.
        /// </summary>
        private void StartPbMaster()
        {
            var message = _messageUtil.GetPbStartMasterAllMessage();
            _pbRemoteUtil.SendMessage(message);
        }

        #endregion

        #region OnPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #endregion
    }
}
