/*
 * Builds the Page menu with create, rename and delete entries that delegate to PageUtil. Rename
 * and delete are kept in step with PageUtil's IsEditablePage. The constructor subscribes to
 * PageUtil.PropertyChanged; on an IsEditablePage change it finds the two items by their label and
 * copies the flag into their IsEnable. Create and rename open the same window, told apart by a
 * boolean. Delete asks for confirmation before removing the current page tab.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using PB_ServerManagement.Utils;
using WPFCustomMessageBox;

namespace PB_ServerManagement.MenuItems
{
    public class PageMenuItem : IParentMenuItem
    {
        /// <summary>
        /// These labels also serve as lookup keys in the PropertyChanged handler, so changing a
        /// constant changes both the menu text and the lookup.
        /// </summary>
        private const string CreatePageMenuString = "Create Page..";
        private const string RenamePageMenuString = "Rename Page";
        private const string DeletePageMenuString = "Delete Page";
        private readonly PageUtil _pageUtil;
        private string _name;
        private string _shortcut;
        private bool _isEnable = true;

        internal PageMenuItem(string name, PageUtil pageUtil)
        {
            _pageUtil = pageUtil;
            Name = name;

            SubItems = new List<IMainMenuItem>
            {
                new ActionMenuItem(CreatePageMenuString, CreatePageMenuAction),
                new ActionMenuItem(RenamePageMenuString, RenamePageMenuAction),
                new ActionMenuItem(DeletePageMenuString, DeletePageMenuAction)
            };

            pageUtil.PropertyChanged += (s, e) =>
            {
                // Other property changes are ignored; only IsEditablePage drives the two items,
                // and Create stays as it is.
                if (e.PropertyName != nameof(pageUtil.IsEditablePage)) return;
                // Items are matched by Name, skipping null entries. If no label matches, nothing
                // is changed.
                var renameMenuItem = SubItems.FirstOrDefault(m => m != null && m.Name == RenamePageMenuString);
                if (renameMenuItem!=null)
                {
                    renameMenuItem.IsEnable = pageUtil.IsEditablePage;
                }

                var deleteMenuItem = SubItems.FirstOrDefault(m => m != null && m.Name == DeletePageMenuString);
                if (deleteMenuItem != null)
                {
                    deleteMenuItem.IsEnable = pageUtil.IsEditablePage;
                }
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
        /// Passing false opens the window in create mode; RenamePageMenuAction passes true.
        /// </summary>
        private void CreatePageMenuAction()
        {
            _pageUtil.ShowAddNewPageWindow(false);
        }

        private void DeletePageMenuAction()
        {
            var messageBoxResult = CustomMessageBox.ShowYesNo("Do you really want to delete the current page?",
                DeletePageMenuString,
                "Yes", "No", System.Windows.MessageBoxImage.Asterisk);
            // Both None and No cancel; any other result goes on to DeletePageTab.
            if (messageBoxResult == System.Windows.MessageBoxResult.None ||
                messageBoxResult == System.Windows.MessageBoxResult.No)
            {
                return;
            }
            _pageUtil.DeletePageTab();
        }

        private void RenamePageMenuAction()
        {
            _pageUtil.ShowAddNewPageWindow(true);
        }

        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the property name, e.g. "Name" when Name is set.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
