/*
 * Handles adding, renaming and deleting page tabs by pairing the currently selected page with host
 * callbacks given at construction, and raises change notification for IsEditablePage.
 * ShowAddNewPageWindow opens a modal CreatePageControl whose view model calls back into
 * AddOrRenameNewPage. That method either forwards the entered name to the rename callback or
 * builds a new page, records its Id and hands it to the add callback.
 * ShowCreateAndAddToNewPageWindow reads the recorded Id only after the dialog returns true, then
 * resets it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PB_ServerManagement.ViewModels;
using PB_ServerManagement.Views;

namespace PB_ServerManagement.Utils {
    public class PageUtil : INotifyPropertyChanged {
        /// <summary>
        /// Invoked at the start of each operation, so every check uses whichever page is selected
        /// at that moment.
        /// </summary>
        private readonly Func<IPageViewModel> _getCurrentPage;
        private readonly Func<Models.Page, bool, bool> _addNewPageCallback;
        private readonly Func<string, bool> _renameCallBack;
        private readonly Action _deletePageCallback;
        /// <summary>
        /// Dialog window that is reused while it is still attached to a presentation source, and
        /// rebuilt otherwise.
        /// </summary>
        private CreatePageControl _createPageWindow;
        /// <summary>
        /// Written by AddOrRenameNewPage when a page is created, then read and reset to Empty by
        /// ShowCreateAndAddToNewPageWindow.
        /// </summary>
        private Guid _addedPageGuid = Guid.Empty;
        private bool _isEditablePage;

        public PageUtil(Func<IPageViewModel> getCurrentPage, Func<Models.Page, bool, bool> addNewPageCallback,
                        Func<string, bool> renameCallBack, Action deletePageCallback) {
            _getCurrentPage = getCurrentPage;
            _addNewPageCallback = addNewPageCallback;
            _renameCallBack = renameCallBack;
            _deletePageCallback = deletePageCallback;
        }

        public bool IsEditablePage {
            get => _isEditablePage;
            set {
                _isEditablePage = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The delete callback takes no argument, so it acts on the host's own notion of the
        /// current page; non-editable pages get a message box instead.
        /// </summary>
        public void DeletePageTab() {
            if (_getCurrentPage.Invoke()
                               .IsEditable) {
                _deletePageCallback.Invoke();
            }
            else {
                WPFCustomMessageBox.CustomMessageBox.Show("Selected Page is not deletable.");
            }
        }

        /// <summary>
        /// Returns true only when ShowDialog yields true; a null or false result gives false, as
        /// does a rename request on a non-editable page.
        /// </summary>
        public bool ShowAddNewPageWindow(bool isRename = false) {
            IPageViewModel currentPage = _getCurrentPage.Invoke();

            if (isRename && !currentPage.IsEditable) {
                WPFCustomMessageBox.CustomMessageBox.Show("Selected Page is not editable.");
                return false;
            }

            string currentName = currentPage.Header;

            if (_createPageWindow == null) {
                _createPageWindow = new CreatePageControl {
                    ViewModel = new CreatePageViewModel(AddOrRenameNewPage, currentName, isRename),
                    WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen
                };
                bool? dialogResult = _createPageWindow.ShowDialog();
                return dialogResult.HasValue && dialogResult.Value;
            }

            // A window no longer attached to a presentation source, such as one already closed,
            // cannot be shown again, so a fresh one is built; a reused window keeps the name and
            // rename flag it was created with.
            if (System.Windows.PresentationSource.FromVisual(_createPageWindow) == null) {
                _createPageWindow = new CreatePageControl {
                    ViewModel = new CreatePageViewModel(AddOrRenameNewPage, currentName, isRename),
                    WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen
                };
            }

            _createPageWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;

            bool? result = _createPageWindow.ShowDialog();
            return result.HasValue && result.Value;
        }

        /// <summary>
        /// Returns Guid.Empty when the dialog does not return true.
        /// </summary>
        public Guid ShowCreateAndAddToNewPageWindow() {
            Guid newPageId = Guid.Empty;
            bool result = ShowAddNewPageWindow();
            if (result) {
                newPageId = _addedPageGuid;
                _addedPageGuid = Guid.Empty;
            }

            return newPageId;
        }

        /// <summary>
        /// The new page's Id is stored before the add callback runs, so it is available once the
        /// dialog closes with true.
        /// </summary>
        private bool AddOrRenameNewPage(string name, bool isRename) {
            if (isRename) {
                return _renameCallBack.Invoke(name);
            }

            var newPage = new Models.Page(name, true);
            _addedPageGuid = newPage.Id;
            return _addNewPageCallback.Invoke(newPage, true);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property, so the IsEditablePage setter raises
        /// "IsEditablePage".
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
