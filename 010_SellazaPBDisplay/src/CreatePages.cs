/*
 * Builds the OLED menu pages and wires their buttons either to page navigation or to provider
 * actions. Navigation goes through ToPage, which turns a page key into a Func<bool> that asks the
 * PageManager to focus that page when the button fires. The keys used here must therefore match
 * the names the pages are registered under, and both sides use PageListEnum.ToString(). Every
 * factory shown here except the main menu also gets a return-to-main-menu callback. Action buttons
 * receive provider methods such as Play or ShutdownSystem directly as delegates.
 */
using Sellaza.Device.Coousb.Device;
using Sellaza.OledPbMenu.Pages;
using Sellaza.OledPbMenu.Pages.PageManagers;
using Sellaza.OledPbMenu.SysConfigInterface;
using Sellaza.PBDisplay.Enums;
using System;
using System.Collections.Generic;

namespace Sellaza.PBDisplay
{
    public partial class CreatePages
    {
        public MainMenuPage CreateMainMenuPage(PageManager pageManager, int screenMode)
        {
            string mainMenu = "MAIN MENU";
            // Dictionary.Add throws ArgumentException on a duplicate key, so each button label
            // must be unique.
            Dictionary<string, Func<bool>> pages = new Dictionary<string, Func<bool>>();
            // button's content as key and event to go to the wanted page as value added to the dictionary
            pages.Add("STATUS", ToPage(pageManager, PageListEnum.StatusPage.ToString()));
            pages.Add("NETWORK", ToPage(pageManager, PageListEnum.NetworkMenuPage.ToString()));
            pages.Add("OUTPUT", ToPage(pageManager, PageListEnum.OutputMenuPage.ToString()));
            pages.Add("PATTERN", ToPage(pageManager, PageListEnum.PatternPage.ToString()));
            pages.Add("MODE", ToPage(pageManager, PageListEnum.ModeMenuPage.ToString()));
            // The SYSTEM button targets RestartPage, which is the key the shutdown and restart
            // menu is registered under.
            pages.Add("SYSTEM", ToPage(pageManager, PageListEnum.RestartPage.ToString()));
            pages.Add("PLAYBACK", ToPage(pageManager, PageListEnum.PlayBackMenuPage.ToString()));
            pages.Add("DISPLAY", ToPage(pageManager, PageListEnum.DisplayPage.ToString()));


            MainMenuPage mainMenuPage = new MainMenuPage(screenMode, mainMenu, pages);
            return mainMenuPage;
        }

        public StatusPage CreateStatusPage(ISystemConfigProvider provider, PageManager pageManager, int screenMode)
        {
            string[] rows = { "Lan1", "Lan2", "Lan3", "Lan4", "SERIALNO", "OUT1", "OUT2", "OUT3", "OUT4", "DISKSIZE" };
            StatusPage statusPage = new StatusPage(provider, screenMode, rows, ToPage(pageManager, PageListEnum.MainMenuPage.ToString()));
            return statusPage;
        }

        public NetworkManager CreateNetworkManager(ISystemConfigProvider provider, PageManager pageManager, int screenMode)
        {
            // The save callback reads provider.CurrentNetworkInfo when it runs, not when the page
            // is built, so it saves whatever network info the provider holds at the moment of
            // saving.
            NetworkManager networkManager = new NetworkManager(provider, screenMode, ToPage(pageManager, PageListEnum.MainMenuPage.ToString()), ()=> {
                return provider.SaveNetworkConfig(provider.CurrentNetworkInfo);
                });
            return networkManager;
        }

        public PlaybackPage CreatePlaybackPage(ISystemConfigProvider provider, PageManager pageManager, int screenMode)
        {
            string playback = "PLAYBACK";
            string gotoTime = "GOTO TIME";
            string gotoCue = "GOTO CUE";
           // Play, Pause, Stop, Next and Last are passed as method-group delegates bound to this
           // provider instance.
           PlaybackPage playbackPage = new PlaybackPage(provider, screenMode, playback, gotoTime, gotoCue, provider.Play, provider.Pause, provider.Stop, provider.Next, provider.Last, ToPage(pageManager, PageListEnum.MainMenuPage.ToString()));
            return playbackPage;
        }

        /// <summary>
        /// Unlike the other factories, this one takes screenMode before pageManager, and Linker
        /// calls it in that order.
        /// </summary>
        public PatternPage CreatePatternPage(ISystemConfigProvider provider, int screenMode, PageManager pageManager)
        {
            string title = "PATTERN";
            PatternPage patternPage = new PatternPage(provider, screenMode, title, ToPage(pageManager, PageListEnum.MainMenuPage.ToString()));
            return patternPage;
        }

        public MenuPage CreateRestartMenuPage(ISystemConfigProvider config, PageManager pageManager, int screenMode)
        {
            string restartMenu = "SYSTEM";
            // These two buttons call the provider directly instead of navigating, and the bool
            // each call returns goes back to the menu.
            Dictionary<string, Func<bool>> pages = new Dictionary<string, Func<bool>>
            {
                {"SHUTDOWN",config.ShutdownSystem },
                {"RESTART",config.RestartSystem },
            };

            MenuPage restartMenuPage = new MenuPage(screenMode, restartMenu, ToPage(pageManager, PageListEnum.MainMenuPage.ToString()), pages);
            return restartMenuPage;
        }

        public DisplayPage CreateDisplayPage(DisplayDevice device, PageManager pageManager, int screenMode)
        {
            // A fresh settings provider starts at brightness 50 and contrast 30. Its
            // SetDisplaySettings is handed to the page as the apply action, so it sends the values
            // held by the same object the page receives.
            var config = new Providers.DisplaySettingProvider(device);
            string display = "DISPLAY";
            string brightness = "BRIGHTNESS";

            DisplayPage displayPage = new DisplayPage(config, screenMode, display, brightness, ToPage(pageManager, PageListEnum.MainMenuPage.ToString()), config.SetDisplaySettings);
            return displayPage;
        }

        /// <summary>
        /// The page name is captured in the closure and is only looked up when the button fires.
        /// Menus can therefore point to pages registered after them, as Linker does when it adds
        /// the main menu before the status page.
        /// </summary>
        private static Func<bool> ToPage(PageManager pageManager, string page)
        {
            return () =>
            {
                return pageManager.SetFocusedPage(page);
            };
        }
    }
}
