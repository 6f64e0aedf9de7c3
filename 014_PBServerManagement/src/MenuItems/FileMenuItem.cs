/*
 * Builds the File menu: a top-level item whose sub-items are action items wired to the private
 * handlers below, which create, open and save projects through the load/save helper, save a VNC
 * screenshot, toggle reopening of the last project, and close the main window. Before New or Open
 * replaces the current project, the handler asks the dirty-state callback and, if there are
 * unsaved changes, offers Save, Discard or Cancel. A handler on the VNC helper's PropertyChanged
 * keeps the four project items disabled while VNC is connected. Name, Shortcut and IsEnable raise
 * PropertyChanged so bound menu text and state refresh.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Runtime.CompilerServices;
using Sellaza.Core;
using Sellaza.Log;
using WPFCustomMessageBox;
using PB_ServerManagement.Utils;

namespace PB_ServerManagement.MenuItems
{
    internal class FileMenuItem : IParentMenuItem, IMainMenuItem
    {
        /// <summary>
        /// These labels are also the keys the VNC handler matches with Equals, so an item whose
        /// Name is changed would no longer be found there.
        /// </summary>
        private const string NewProjectMenuString = "New Project";
        private const string OpenProjectMenuString = "Open Project";
        private const string SaveProjectMenuString = "Save Project";
        private const string SaveAsMenuString = "Save As...";
        private const string SaveVncScreenshotMenuString = "Save VNC Screenshot";
        private const string ExitMenuString = "Exit";
        /// <summary>
        /// Shared logger; only the toggle handler writes to it, logging caught exception messages
        /// at Info level.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLog(typeof(FileMenuItem));
        private readonly LoadSaveUtil _loadSaveUtil;
        private readonly VncUtil _vncUtil;
        /// <summary>
        /// Receives each new toggle value so the setting can be stored elsewhere; _openLastProject
        /// is the local copy that decides the label.
        /// </summary>
        private readonly Action<bool> _setOpenLastProject;
        private bool _openLastProject;
        /// <summary>
        /// Called before New and Open; true means the current project has unsaved changes.
        /// </summary>
        private readonly Func<bool> _getIsDirty;
        private string _name;
        private string _shortcut;
        /// <summary>
        /// Label for the toggle item; the constructor may prefix it once, so it is not a constant.
        /// </summary>
        private string openLastProjectMenuName = "Open Last Project";
        private bool _isEnable = true;

        
        #region internal FileMenuItem

        /// <summary>
        /// Constructor for FileMenuItem.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="loadSaveUtil"></param>
        /// <param name="vncUtil"></param>
        /// <param name="setOpenLastProject"></param>
        /// <param name="openLastProject"></param>
        /// <param name="getIsDirty"></param>
        internal FileMenuItem(string name, LoadSaveUtil loadSaveUtil, VncUtil vncUtil, Action<bool> setOpenLastProject, bool openLastProject, Func<bool> getIsDirty)
        {
            _loadSaveUtil = loadSaveUtil;
            _vncUtil = vncUtil;
            _setOpenLastProject = setOpenLastProject;
            _openLastProject = openLastProject;
            _getIsDirty = getIsDirty;
            Name = name;
            if (_openLastProject)
            {
                openLastProjectMenuName = '\u221A' + " " + openLastProjectMenuName;
            }
            // The null entries mark separator positions, which is why every lookup below checks m
            // != null first.
            var subItems = new List<IMainMenuItem>
            {
                new ActionMenuItem(NewProjectMenuString, NewProjectMenuAction),
                new ActionMenuItem(OpenProjectMenuString, OpenProjectMenuAction),
                null,
                new ActionMenuItem(SaveProjectMenuString, SaveProjectMenuAction),
                new ActionMenuItem(SaveAsMenuString, SaveAsMenuAction),
                null,
                new ActionMenuItem(SaveVncScreenshotMenuString,SaveVncScreenShotMenuAction),
                null,
                new ActionMenuItem(openLastProjectMenuName, OpenLastProjectMenuAction),
                null,
                new ActionMenuItem(ExitMenuString, ExitMenuAction),
                
            };

            SubItems = subItems;

            vncUtil.PropertyChanged += (s, e) =>
            {
                // Only IsVncConnected is handled; any other property name falls through the switch
                // and changes nothing.
                switch (e.PropertyName)
                {
                    
                    case "IsVncConnected":
                        // Each project item gets the inverse of the connection state:
                        // IsVncConnected true sets IsEnable false, and false re-enables it. The
                        // screenshot, toggle and Exit items are not touched.
                        IMainMenuItem newProjectMenuItem = SubItems.FirstOrDefault(m => (m != null && m.Name.Equals(NewProjectMenuString)));
                        if (newProjectMenuItem != null) newProjectMenuItem.IsEnable = !vncUtil.IsVncConnected;

                        IMainMenuItem openProjectMenuItem = SubItems.FirstOrDefault(m => (m != null && m.Name.Equals(OpenProjectMenuString)));
                        if (openProjectMenuItem != null) openProjectMenuItem.IsEnable = !vncUtil.IsVncConnected;

                        IMainMenuItem saveProjectMenuItem = SubItems.FirstOrDefault(m => (m != null && m.Name.Equals(SaveProjectMenuString)));
                        if (saveProjectMenuItem != null) saveProjectMenuItem.IsEnable = !vncUtil.IsVncConnected;

                        IMainMenuItem saveAsMenuItem = SubItems.FirstOrDefault(m => (m != null && m.Name.Equals(SaveAsMenuString)));
                        if (saveAsMenuItem != null) saveAsMenuItem.IsEnable = !vncUtil.IsVncConnected;

                        break;
                }
            };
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
        /// Creates New Project.
        /// </summary>
        private void NewProjectMenuAction()
        {
            // A clean project is replaced at once with no prompt.
            if(!_getIsDirty())
            {
                _loadSaveUtil.LoadNewProject();
                return;
            }

            var message = "The project has unsaved changes." + Environment.NewLine + "Do you want to save?";
            var result = CustomMessageBox.ShowYesNoCancel(message, NewProjectMenuString, "Save", "Discard", "Cancel",
                MessageBoxImage.Asterisk);

            // None (dialog closed without a choice) and Cancel both keep the current project.
            if (result == MessageBoxResult.None || result == MessageBoxResult.Cancel)
            {
                return;
            }

            // Yes saves first; if SaveProject returns false, loading stops so the unsaved changes
            // survive. No, shown as Discard, falls through to the load.
            if (result == MessageBoxResult.Yes && !_loadSaveUtil.SaveProject(false))
            {
                return;
            }

            _loadSaveUtil.LoadNewProject();
        }

        /// <summary>
        /// Opens PB_ServerManagement project.
        /// </summary>
        private void OpenProjectMenuAction()
        {
            // Same flow as NewProjectMenuAction, but loading an existing project instead of a new
            // one.
            if(!_getIsDirty())
            {
                _loadSaveUtil.LoadProject("");
                return;
            }

            var message = "The project has unsaved changes." + Environment.NewLine + "Do you want to save?";
            var result = CustomMessageBox.ShowYesNoCancel(message, OpenProjectMenuString, "Save", "Discard", "Cancel",
                MessageBoxImage.Asterisk);

            if (result == MessageBoxResult.None || result == MessageBoxResult.Cancel)
            {
                return;
            }

            if (result == MessageBoxResult.Yes && !_loadSaveUtil.SaveProject(false))
            {
                return;
            }

            _loadSaveUtil.LoadProject("");
        }

        /// <summary>
        /// Saves PB_ServerManagement project.
        /// </summary>
        private void SaveProjectMenuAction()
        {
            // The flag is false here and true in SaveAsMenuAction, which is the only difference
            // between the two commands; the result is ignored.
            _loadSaveUtil.SaveProject(false);
        }

        /// <summary>
        /// Saves PB_ServerManagement with save as action.
        /// </summary>
        private void SaveAsMenuAction()
        {
            _loadSaveUtil.SaveProject(true);
        }

        /// <summary>
        /// Toggles whether the last project is opened and updates the menu check mark.
        /// </summary>
        private void OpenLastProjectMenuAction()
        {
            
            try
            {
                // The state is flipped and passed on before relabeling, so the stored setting
                // changes even if the label update below throws.
                _openLastProject = !_openLastProject;
                _setOpenLastProject(_openLastProject);

                // Matched with Contains because the current label may carry the check-mark prefix.
                IMainMenuItem existingOpenLastProjectMenuItem =
                    SubItems.FirstOrDefault(x => x != null && x.Name.Contains("Open Last Project"));
                if (existingOpenLastProjectMenuItem == null) return;
                if (_openLastProject)
                {
                    existingOpenLastProjectMenuItem.Name =
                        '\u221A' + " " + existingOpenLastProjectMenuItem.Name;
                }
                else
                {
                    // Resetting to the plain text drops the prefix instead of stripping it.
                    existingOpenLastProjectMenuItem.Name = "Open Last Project";
                }
            }
            catch (Exception ex)
            {
                // Any exception from the callback or relabeling is logged and swallowed, so the
                // menu click never propagates it.
                Log.Info(ex.Message);
            }
        }

        /// <summary>
        /// Saves VNC screenshot.
        /// </summary>
        private void SaveVncScreenShotMenuAction()
        {
            // Screenshot handling is left entirely to the VNC helper.
            _vncUtil.SaveVncScreenshot();
        }

        /// <summary>
        /// Exits out of PB Server Management application.
        /// </summary>
        private void ExitMenuAction()
        {
            // The null-conditional call does nothing when the application has no main window.
            Application.Current.MainWindow?.Close();
        }

        #endregion

        #region OnPropertyChanged

        /// <summary>
        /// Raised by the Name, Shortcut and IsEnable setters, with the setter's property name
        /// supplied by CallerMemberName.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #endregion
    }
}
