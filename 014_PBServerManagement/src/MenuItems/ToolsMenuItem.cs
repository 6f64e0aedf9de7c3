/*
 * Builds the Tools menu. Each entry forwards to one ToolsUtil method that shows a dialog: install,
 * uninstall or select a version, or gather log files or properties. The item keeps no state beyond
 * that shared ToolsUtil and its own bindable Name, Shortcut and IsEnable. The dialogs do all the
 * work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PB_ServerManagement.Utils;

namespace PB_ServerManagement.MenuItems
{
    public class ToolsMenuItem : IParentMenuItem
    {
        /// <summary>
        /// Shared by all five actions; this class only decides which dialog to open.
        /// </summary>
        private readonly ToolsUtil _toolsUtil;
        private string _name;
        private string _shortcut;
        private bool _isEnable = true;

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create this item.
        /// </summary>
        internal ToolsMenuItem(string name, ToolsUtil toolsUtil)
        {
            _toolsUtil = toolsUtil;
            Name = name;

            // Five actions sit in two groups: version handling first, then the two gather actions.
            SubItems = new List<IMainMenuItem>
            {
                new ActionMenuItem("Install Version", InstallVersionMenuAction),
                new ActionMenuItem("Uninstall Version", UnInstallVersionMenuAction),
                new ActionMenuItem("Select Version", SelectVersionMenuAction),
                null, // Divider
                new ActionMenuItem("Gather Logfiles", GatherLogFilesMenuAction),
                new ActionMenuItem("Gather Properties", GatherPropertiesMenuAction)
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
        /// Forwards with no arguments; ToolsUtil handles everything about the install dialog.
        /// </summary>
        private void InstallVersionMenuAction()
        {
            _toolsUtil.ShowInstallerDialog();
        }

        private void SelectVersionMenuAction()
        {
            _toolsUtil.ShowVersionSelectionDialog();
        }

        /// <summary>
        /// The "Uninstall Version" entry maps to this method.
        /// </summary>
        private void UnInstallVersionMenuAction()
        {
            _toolsUtil.ShowUninstallVersionDialog();
        }

        private void GatherLogFilesMenuAction()
        {
            _toolsUtil.ShowGatherLogs();
        }

        private void GatherPropertiesMenuAction()
        {
            _toolsUtil.ShowGatherProperties();
        }

        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the property name, so each setter raises its own name.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

    }
}
