/*
 * Backs a dialog that creates or renames a page: it holds the current page name and a rename flag
 * for display, and OkCommand passes the entered name to the caller's callback and returns the
 * callback's bool result.
 */
using ReactiveUI;
using System;

namespace PB_ServerManagement.ViewModels
{
    public class CreatePageViewModel : ReactiveObject
    {
        private string _pageName;        
        private bool _isRename;
        private string _currentPageName;

        public CreatePageViewModel(Func<string, bool, bool> addPageCallBack, string currentPageName, bool isRename)
        {
            CurrentPageName = currentPageName;
            IsRename = isRename;
            // The name comes from the command parameter, not from PageName. The rename flag is the
            // captured constructor argument, so setting IsRename later does not change what the
            // callback receives.
            OkCommand = ReactiveCommand.Create((string name) =>
            {
                return addPageCallBack.Invoke(name, isRename);
            });
        }
        

        public bool IsRename
        {
            get => _isRename;
            set => this.RaiseAndSetIfChanged(ref _isRename, value);
        }
        

        public string PageName
        {
            get => _pageName;

            set => this.RaiseAndSetIfChanged(ref _pageName, value);
        }

        public string CurrentPageName
        {
            get => _currentPageName;
            set => this.RaiseAndSetIfChanged(ref _currentPageName, value);
        }

        public ReactiveCommand<string, bool> OkCommand { get; }        
    }
}
