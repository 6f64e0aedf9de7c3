/*
 * Opens five modeless tool dialogs over a supplied owner window and keeps at most one instance of
 * each. The constructor only stores factories. Every Show call asks those factories for the owner
 * and a view model, then does one of three things: creates and shows a new dialog, brings a
 * visible one to the front, or shows a hidden one again. A hidden dialog is rebuilt only when it
 * no longer has a presentation source. That is how a closed window is told apart from one that was
 * merely hidden, since a closed WPF window cannot be shown again.
 */
using System;
using PB_ServerManagement.Views;
using PB_ServerManagement.ViewModels;
using System.Windows;

namespace PB_ServerManagement.Utils
{
    public class ToolsUtil
    {
        /// <summary>
        /// Factories are called on every Show, so the owner and view models are resolved at that
        /// moment rather than at construction.
        /// </summary>
        private readonly Func<RemoteInstallViewModel> _getRemoteInstallViewModel;
        private readonly Func<RemoteUninstallViewModel> _getRemoteUninstallViewModel;
        private readonly Func<RemoteSelectionViewModel> _getRemoteSelectionViewModel;
        private readonly Func<GatherLogViewModel> _getGatherLogViewModel;
        private readonly Func<GatherPropertiesViewModel> _getGatherPropertiesViewModel;
        private readonly Func<Window> _getOwnerWindow;

        /// <summary>
        /// Last dialog of each kind, null until its first Show; a closed instance stays here until
        /// the next Show replaces it.
        /// </summary>
        private InstallDialog _installDialog;
        private SelectVersionDialog _versionSelectionDialog;
        private UninstallDialog _uninstallDialog;
        private GatherLogDialog _gatherLogDialog;
        private GatherPropertiesDialog _gatherPropertiesDialog;
        
        public ToolsUtil(
            Func<RemoteInstallViewModel> getRemoteInstallViewModel, 
            Func<RemoteUninstallViewModel> getRemoteUninstallViewModel, 
            Func<RemoteSelectionViewModel> getRemoteSelectionViewModel, 
            Func<GatherLogViewModel> getGatherLogViewModel, 
            Func<GatherPropertiesViewModel> getGatherPropertiesViewModel, 
            Func<Window> getOwnerWindow)
        {
            _getRemoteInstallViewModel = getRemoteInstallViewModel;
            _getRemoteUninstallViewModel = getRemoteUninstallViewModel;
            _getRemoteSelectionViewModel = getRemoteSelectionViewModel;
            _getGatherLogViewModel = getGatherLogViewModel;
            _getGatherPropertiesViewModel = getGatherPropertiesViewModel;
            _getOwnerWindow = getOwnerWindow;
        }

        public void ShowInstallerDialog()
        {
            var owner = _getOwnerWindow();
            // The fresh view model is attached only when a dialog is built; activating or
            // re-showing an existing dialog keeps the view model it was created with.
            var vm = _getRemoteInstallViewModel();
            if (_installDialog == null)
            {
                _installDialog = new InstallDialog
                {
                    ViewModel = vm,
                    Owner = owner,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen
                };
                // Show is modeless and returns at once, leaving the main window usable.
                _installDialog.Show();
            }
            else if (_installDialog.IsVisible)
            {
                // Already open, so it is only brought to the front and the view model just fetched
                // is not used.
                _installDialog.Activate();
            }
            else
            {
                // A missing presentation source means the window was closed, so a new instance is
                // required.
                if (PresentationSource.FromVisual(_installDialog) == null)
                {
                    _installDialog = new InstallDialog
                    {
                        ViewModel = vm,
                        Owner = owner,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                }
                else
                {
                    // The window was only hidden and is still alive, so it is reused with just its
                    // startup location reset.
                    _installDialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }

                _installDialog.Show();
            }
        }

        /// <summary>
        /// Follows the same create, activate or re-show rules as ShowInstallerDialog, using the
        /// selection view model.
        /// </summary>
        public void ShowVersionSelectionDialog()
        {
            var owner = _getOwnerWindow();
            var vm = _getRemoteSelectionViewModel();
            if (_versionSelectionDialog == null)
            {
                _versionSelectionDialog = new SelectVersionDialog
                {
                    ViewModel = vm,
                    Owner = owner,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen
                };
                _versionSelectionDialog.Show();
            }
            else if (_versionSelectionDialog.IsVisible)
            {
                _versionSelectionDialog.Activate();
            }
            else
            {
                // As in the installer case, a closed window is replaced instead of being shown
                // again.
                if (PresentationSource.FromVisual(_versionSelectionDialog) == null)
                {
                    _versionSelectionDialog = new SelectVersionDialog
                    {
                        ViewModel = vm,
                        Owner = owner,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                }
                else
                {
                    _versionSelectionDialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }

                _versionSelectionDialog.Show();
            }
        }

        /// <summary>
        /// Follows the same rules as ShowInstallerDialog, using the uninstall view model.
        /// </summary>
        public void ShowUninstallVersionDialog()
        {
            var owner = _getOwnerWindow();
            var vm = _getRemoteUninstallViewModel();
            if (_uninstallDialog == null)
            {
                _uninstallDialog = new UninstallDialog
                {
                    ViewModel = vm,
                    Owner = owner,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen
                };
                _uninstallDialog.Show();
            }
            else if (_uninstallDialog.IsVisible)
            {
                _uninstallDialog.Activate();
            }
            else
            {
                if (PresentationSource.FromVisual(_uninstallDialog) == null)
                {
                    _uninstallDialog = new UninstallDialog
                    {
                        ViewModel = vm,
                        Owner = owner,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                }
                else
                {
                    _uninstallDialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }

                _uninstallDialog.Show();
            }
        }

        /// <summary>
        /// Follows the same rules as ShowInstallerDialog, using the gather-log view model.
        /// </summary>
        public void ShowGatherLogs()
        {
            var owner = _getOwnerWindow();
            var vm = _getGatherLogViewModel();
            if (_gatherLogDialog == null)
            {
                _gatherLogDialog = new GatherLogDialog
                {
                    ViewModel = vm,
                    Owner = owner,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen
                };
                _gatherLogDialog.Show();
            }
            else if (_gatherLogDialog.IsVisible)
            {
                _gatherLogDialog.Activate();
            }
            else
            {
                if (PresentationSource.FromVisual(_gatherLogDialog) == null)
                {
                    _gatherLogDialog = new GatherLogDialog
                    {
                        ViewModel = vm,
                        Owner = owner,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                }
                else
                {
                    _gatherLogDialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }

                _gatherLogDialog.Show();
            }
        }

        /// <summary>
        /// Follows the same rules as ShowInstallerDialog, using the gather-properties view model.
        /// </summary>
        public void ShowGatherProperties()
        {
            var owner = _getOwnerWindow();
            var vm = _getGatherPropertiesViewModel();
            if (_gatherPropertiesDialog == null)
            {
                _gatherPropertiesDialog = new GatherPropertiesDialog
                {
                    ViewModel = vm,
                    Owner = owner,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen
                };
                _gatherPropertiesDialog.Show();
            }
            else if (_gatherPropertiesDialog.IsVisible)
            {
                _gatherPropertiesDialog.Activate();
            }
            else
            {
                // A closed properties window is rebuilt with the view model fetched in this call.
                if (PresentationSource.FromVisual(_gatherPropertiesDialog) == null)
                {
                    _gatherPropertiesDialog = new GatherPropertiesDialog
                    {
                        ViewModel = vm,
                        Owner = owner,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                }
                else
                {
                    _gatherPropertiesDialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }

                _gatherPropertiesDialog.Show();
            }
        }
    }
}
