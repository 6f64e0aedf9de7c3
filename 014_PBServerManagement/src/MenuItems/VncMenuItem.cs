using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using PB_ServerManagement.Utils;

namespace PB_ServerManagement.MenuItems
{
    /// <summary>
    /// VNC view options. View Only and Auto Scale show their state with a "√ " prefix on the label.
    /// </summary>
    public class VncMenuItem : IParentMenuItem, IMainMenuItem
    {
        private readonly VncUtil _vncUtil;
        private string _name;
        private string _shortcut;
        private bool _isEnable = true;

        #region Constructor for VncMenuItem

        /// <summary>
        /// Constructor for Vnc Item.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="vncUtil"></param>
        public VncMenuItem(string name, VncUtil vncUtil)
        {
            this._vncUtil = vncUtil;
            Name = name;

            var subItems = new List<IMainMenuItem>
            {
                new ActionMenuItem("View Only", ViewOnlyMenuAction),
                new ActionMenuItem("Auto Scale", AutoScaleMenuAction),
                new ActionMenuItem("Refresh", RefreshMenuAction),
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

        /// <summary>
        /// Gets or sets the shortcut of the menu item.
        /// </summary>
        /// <value>
        /// The shortcut text of the menu item.
        /// </value>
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
        /// Toggles View Only action.
        /// </summary>
        private void ViewOnlyMenuAction()
        {
            // The mode is toggled first and the label is then set from IsViewOnly, so the mark
            // follows VncUtil's state rather than a local flag.
            _vncUtil.SetVncViewOnlyMode();

            // Contains matches the label with or without the prefix. This list holds no null
            // separators, so no null check is made on entries.
            IMainMenuItem viewOnlyMenuItem = SubItems.FirstOrDefault(x => x.Name.Contains("View Only"));
            if (viewOnlyMenuItem == null) return;
            if (_vncUtil.IsViewOnly)
            {
                // Adds the prefix in front; when the mode is off, the plain label is restored.
                viewOnlyMenuItem.Name = '\u221A' + " " + viewOnlyMenuItem.Name;
            }
            else
            {
                viewOnlyMenuItem.Name = "View Only";
            }
        }

        /// <summary>
        /// Toggles Auto Scale action.
        /// </summary>
        private void AutoScaleMenuAction()
        {
            // Same order as ViewOnlyMenuAction: toggle first, then set the label from IsAutoScale.
            _vncUtil.SetVncStretchMode();

            // Contains matches whether or not the check-mark prefix is present.
            IMainMenuItem autoScaleMenuItem = SubItems.FirstOrDefault(x => x.Name.Contains("Auto Scale"));
            if (autoScaleMenuItem == null) return;
            if (_vncUtil.IsAutoScale)
            {
                autoScaleMenuItem.Name = '\u221A' + " " + autoScaleMenuItem.Name;
            }
            else
            {
                autoScaleMenuItem.Name = "Auto Scale";
            }
        }

        /// <summary>
        /// Refreshes VNC screen.
        /// </summary>
        private void RefreshMenuAction()
        {
            _vncUtil.RefreshVnc();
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
