/*
 * Builds a menu that starts or closes WD on a fixed list of addresses given at construction. It
 * sends one message per address through PbRemoteMessageUtil and PbRemoteUtil.SendMessage. IsEnable
 * starts false, so the item stays disabled until a caller sets it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Runtime.CompilerServices;
using Sellaza.Net.Util;
using PB_ServerManagement.Utils;

namespace PB_ServerManagement.MenuItems
{
    public class WidgetDesignerMenuItem : IParentMenuItem
    {
        /// <summary>
        /// Enumerated afresh by each action; an empty list sends nothing.
        /// </summary>
        private readonly IEnumerable<IPAddress> _addresses;
        private readonly PbRemoteUtil _pbRemoteUtil;
        private readonly PbRemoteMessageUtil _messageUtil;
        private string _name;
        private string _shortcut;
        /// <summary>
        /// Left at its default of false, so the item starts disabled.
        /// </summary>
        private bool _isEnable;

        public WidgetDesignerMenuItem(string name, IEnumerable<IPAddress> addresses, PbRemoteUtil pbRemoteUtil,
            PbRemoteMessageUtil messageUtil)
        {
            _addresses = addresses;
            _pbRemoteUtil = pbRemoteUtil;
            _messageUtil = messageUtil;
            Name = name;

            SubItems = new List<IMainMenuItem>
            {
                new ActionMenuItem("Start WD", StartWidgetDesigner),
                new ActionMenuItem("Close WD", CloseWidgetDesigner)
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

        private void CloseWidgetDesigner()
        {
            // Each address gets its own close message, sent in enumeration order.
            foreach (var addr in _addresses)
            {
                var msg = _messageUtil.GetCloseWidgetDesignerMessage(addr);
                _pbRemoteUtil.SendMessage(msg);
            }
        }
        /// <summary>
        /// Each address gets its own start message; no confirmation is asked.
        /// </summary>
        private void StartWidgetDesigner()
        {
            foreach (var addr in _addresses)
            {
                var msg = _messageUtil.GetStartWidgetDesignerMessage(addr);
                _pbRemoteUtil.SendMessage(msg);
            }
        }
        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the property name, e.g. "IsEnable" when enabling.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
