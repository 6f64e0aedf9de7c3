/*
 * Keeps named top-level pages in a dictionary and routes left, right and press input to the page
 * currently focused. Switching pages resets the page being left, so it reopens at its first
 * screen.
 */
using System.Collections.Generic;
using Sellaza.OledPbMenu.Interfaces;

namespace Sellaza.OledPbMenu.Pages.PageManagers
{
    public class PageManager
    {
        public IPage FocusedPage { get; set; }
        internal Dictionary<string, IPage> PageList { get;set; }

        public string FocusedPageSelectedValue;

        private Dictionary<string, IPage> _pageDictionary;
        public SystemConfiguration SystemConfiguration;
        public PageManager()
        {
            SystemConfiguration = new SystemConfiguration();
            _pageDictionary = new Dictionary<string, IPage>();
        }

        public PageManager(Dictionary<string, IPage> dictionary)
        {
            // Uses the caller's dictionary as given and does not create a SystemConfiguration.
            _pageDictionary = dictionary;
        }

        public bool SetFocusedPage(string pageName)
        {
            // An unknown name leaves focus unchanged and returns false. FocusedPage must already
            // be set, because it is reset before the switch.
            if (_pageDictionary.ContainsKey(pageName))
            {
                FocusedPage.ResetPage();
                FocusedPage = _pageDictionary[pageName];
                return true;
            }
            return false;
        }

        public void AddPages(string key, IPage page)
        {
            // A repeated key keeps the first page and ignores the new one.
            if (_pageDictionary.ContainsKey(key))
            {
                return;
            }
            _pageDictionary.Add(key,page);
        }

        public IPage GetPage(string key)
        {
            return _pageDictionary.TryGetValue(key, out var page) ? page : null;
        }

        public bool LeftNavigation()
        {
            return FocusedPage.LeftNavigation();
        }

        public bool RightNavigation()
        {
            return FocusedPage.RightNavigation();
        }

        public bool Press()
        {
            return FocusedPage.Press();
        }
    }
}
