/*
 * Drives the OLED menu from the display device's events. The constructor starts the device and
 * attaches the handlers. When the connection reports Opened, InitializePage draws the start image,
 * builds the pages into the PageManager and paints the focused page, which starts as the status
 * page. The turn and press handlers restart the provider's timer, navigate or activate through the
 * PageManager, and repaint the focused page. Key presses call playback methods on the provider
 * directly. The _shutdownScreenShown flag is shared between DrawShutdownScreen and Press so that a
 * press does not paint over the shutdown image.
 */
using Sellaza.Core;
using Sellaza.Device.Coousb.Device;
using Sellaza.DisplayConfig;
using Sellaza.Log;
using Sellaza.OledPbMenu.Pages.PageManagers;
using Sellaza.OledPbMenu.SysConfigInterface;
using Sellaza.PBDisplay.Enums;
using System;
using System.Diagnostics;
using System.Drawing;

namespace Sellaza.PBDisplay
{
    /// <summary>
    /// Wires the display device's events to the page manager and the playback provider, and
    /// repaints the focused page after every input; a press leaves the shutdown screen in place.
    /// </summary>
    public class Linker
    {
        private static readonly ILog _log = LogManager.GetLog(typeof(Linker));

        public DisplayDevice DisplayDevice;
        public PageManager PageManager;
        public CreatePages CreatePages;
        public ISystemConfigProvider ConfigProvider;
        /// <summary>
        /// Set once the shutdown screen is drawn; a press no longer paints over it.
        /// </summary>
        private bool _shutdownScreenShown;

        public Linker(ISystemConfigProvider provider)
        {
            ConfigProvider = provider;
            DisplayDevice = new DisplayDevice();
            CreatePages = new CreatePages();
            PageManager = new PageManager();
            DisplayDevice.Start();
            // Page building waits for ConnectionChanged because InitializePage reads
            // DisplayDevice.DisplayType to pick the screen mode.
            DisplayDevice.ConnectionChanged += InitializePage;
            DisplayDevice.Pressed += Press;
            DisplayDevice.Turned += Turn;
            DisplayDevice.KeyPress += KeyPress;
        }

        /// <summary>
        /// Index 1 calls Pause, 2 calls Last and 3 calls Next; any other index, including 0, calls
        /// Play. Afterwards the LED numbered index + 1 is lit, so index 2 lights LED 3. Unlike
        /// Press and Turn, this handler neither repaints nor restarts the timer.
        /// </summary>
        private void KeyPress(int index)
        {
            switch (index)
            {
                case 1:
                    ConfigProvider.Pause();
                    break;

                case 2:
                    ConfigProvider.Last();
                    break;

                case 3:
                    ConfigProvider.Next();
                    break;
               default:
                    ConfigProvider.Play();
                    break;
            }
            DisplayDevice.SetDisplayLedOn((ushort)(index + 1));
        }

        private void InitializePage(object sender, ConnectionStateEventArgs e)
        {
            // Only the Opened state builds pages; every other state returns at once.
            if (e.State != ConnectionState.Opened)
            {
                return;
            }

            DrawStartScreen();

            ConfigurationDialog.DisplayConfigChanged += ChangedDisplayConfig;

            // DisplayType becomes the screenMode for every page. Value 2 is the one the start and
            // shutdown screens treat as a 256×64 panel.
            CreatePageDictionary(ConfigProvider, DisplayDevice, PageManager, DisplayDevice.DisplayType);

            DisplayDevice.DrawOnScreen(PageManager.FocusedPage.Paint());
        }

        private void ChangedDisplayConfig(object sender, EventArgs e)
        {
            // Output info is refreshed on every display configuration change, but only a focused
            // StatusPage is repainted right away. The type check is exact, so a subclass of
            // StatusPage would not be repainted.
            ConfigProvider.GetAllOutputInfos();

            if (PageManager.FocusedPage.GetType() != typeof(OledPbMenu.Pages.StatusPage))
            {
                return;
            }

            using (var bitmap = PageManager.FocusedPage.Paint())
            {
                DisplayDevice.DrawOnScreen(bitmap);
            }
        }

        public void DrawStartScreen()
        {
            Bitmap bmp = new Bitmap(Properties.Resources.pb_menu);

            // For display type 2 the image is scaled to 200×64 and drawn at x = 28 on a blank
            // 256×64 bitmap, which leaves 28 pixels on each side (28 + 200 + 28 = 256).
            if (DisplayDevice.DisplayType == 2)
            {
                Bitmap resizedBmp = new Bitmap(256, 64);
                using (Graphics gfx = Graphics.FromImage(resizedBmp))
                {
                    gfx.DrawImage(bmp, 28, 0, 200, 64);
                    bmp = resizedBmp;
                }
            }

            DisplayDevice.DrawOnScreen(bmp);
            bmp.Dispose();
        }

        public void DrawShutdownScreen()
        {
            // Nothing in this class clears the flag, so once it is set every later Press still
            // runs the page action but no longer repaints.
            _shutdownScreenShown = true;
            Bitmap bmp = new Bitmap(Properties.Resources.pb_system_shutdown);

            if (DisplayDevice.DisplayType == 2)
            {
                Bitmap resizedBmp = new Bitmap(256, 64);
                using (Graphics gfx = Graphics.FromImage(resizedBmp))
                {
                    gfx.DrawImage(bmp, 28, 0, 200, 64);
                    bmp = resizedBmp;
                }
            }

            DisplayDevice.DrawOnScreen(bmp);
            bmp.Dispose();
        }

        private void Press()
        {
            // The timer restart and PageManager.Press still run after the shutdown screen is up;
            // only the repaint is skipped.
            ConfigProvider.RestartTimer();
            PageManager.Press();
            // SHUTDOWN and RESTART draw the shutdown screen, which stays while the machine goes down.
            if (_shutdownScreenShown) return;
            using(var bitmap = PageManager.FocusedPage.Paint())
            {
                DisplayDevice.DrawOnScreen(bitmap);
            }
        }

        private void Turn(int delta)
        {
            ConfigProvider.RestartTimer();
            Stopwatch sw = new Stopwatch();
            // delta is a signed step count: positive values navigate right and negative values
            // navigate left, one call per unit. A false result zeroes delta, so the loop ends
            // after that pass. With delta 3 and all calls succeeding there are three navigations
            // and three repaints. If the second call returns false, there are two navigations and
            // two repaints.
            while (delta != 0)
            {
                if (delta > 0)
                {
                    if (!PageManager.RightNavigation())
                    {
                        delta = 0;
                    }
                    else
                    {
                        delta -= 1;
                    }
                }
                else
                {
                    if (!PageManager.LeftNavigation())
                    {
                        delta = 0;
                    }
                    else
                    {
                        delta += 1;
                    }
                }

                // Paint time and draw time are traced separately for each step.
                sw.Restart();
                using (var bitmap = PageManager.FocusedPage.Paint())
                {
                    var elapsed = sw.ElapsedMilliseconds;
                    _log.Trace("PaintTime {0}", elapsed);
                    sw.Restart();
                    DisplayDevice.DrawOnScreen(bitmap);
                    elapsed = sw.ElapsedMilliseconds;
                    _log.Trace("Drawtime {0}", elapsed);
                }
            }
        }

        /// <summary>
        /// Only the display page factory receives the device, which its settings provider uses to
        /// apply brightness and contrast. The other factories work through the config provider or
        /// the page manager.
        /// </summary>
        public void CreatePageDictionary(ISystemConfigProvider provider, DisplayDevice device, PageManager pageManager, int screenMode)
        {
            // Create the pages of the menu, and save it into the pagemanager
            // Creating main menu page, and adding button from menu to eventhandler.
            var mainMenuPage = CreatePages.CreateMainMenuPage(pageManager, screenMode);
            pageManager.AddPages(PageListEnum.MainMenuPage.ToString(), mainMenuPage);
            // Creating status page
            var statusPage = CreatePages.CreateStatusPage(provider, pageManager, screenMode);
            pageManager.AddPages(PageListEnum.StatusPage.ToString(), statusPage);
            // Creating network page
            var networkManager = CreatePages.CreateNetworkManager(provider, pageManager, screenMode);
            pageManager.AddPages(PageListEnum.NetworkMenuPage.ToString(), networkManager);

            var playbackPage = CreatePages.CreatePlaybackPage(provider, pageManager, screenMode);
            pageManager.AddPages(PageListEnum.PlayBackMenuPage.ToString(), playbackPage);

            var outputManager = CreatePages.CreateOutPutManager(provider, pageManager, screenMode);
            pageManager.AddPages(PageListEnum.OutputMenuPage.ToString(), outputManager);

            var modeManager = CreatePages.CreateModeManager(provider, pageManager, screenMode);
            pageManager.AddPages(PageListEnum.ModeMenuPage.ToString(), modeManager);

            var patternPage = CreatePages.CreatePatternPage(provider, screenMode, pageManager);
            pageManager.AddPages(PageListEnum.PatternPage.ToString(), patternPage);

            var restartMenuPage = CreatePages.CreateRestartMenuPage(provider, pageManager, screenMode);
            pageManager.AddPages(PageListEnum.RestartPage.ToString(), restartMenuPage);

            var displayPage = CreatePages.CreateDisplayPage(device, pageManager, screenMode);
            pageManager.AddPages(PageListEnum.DisplayPage.ToString(), displayPage);

            // Startup focus goes to the status page, not the main menu.
            pageManager.FocusedPage = pageManager.GetPage(PageListEnum.StatusPage.ToString());
        }
    }
}
