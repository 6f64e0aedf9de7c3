using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using PB_Menu.Util;
using PB_Menu.Util.Configuration;
using Sellaza.Core.Models;
using Sellaza.Device.Coousb.Device;
using Sellaza.Interop.PandorasAutomation;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Pages;
using Sellaza.OledPbMenu.Pages.PageManagers;
using Sellaza.PBDisplay;
using Sellaza.PBDisplay.Enums;

namespace PB_Menu.Tests
{
    /// <summary>
    /// The menu's status provider behind the front-panel link on the stand-in panel, with the
    /// automation stand-in as the show software and the GPU stand-in's outputs.
    /// </summary>
    public class FrontPanelTests
    {
        private readonly List<string> _commands = new List<string>();
        private readonly List<string> _started = new List<string>();
        private readonly PbMenuConfigProvider _config = TestSettings.NewProvider();
        private Linker _linker;
        private DisplayDevice Device => _linker.DisplayDevice;

        /// <summary>
        /// The provider as the menu makes it, having read the system as at start.
        /// </summary>
        private SystemStatusProvider Provider()
        {
            var provider = new SystemStatusProvider(_config, new PandorasBoxUtil(),
                new RunApplicationService(_config, s =>
                {
                    _started.Add(s.FileName);
                    return null;
                }),
                (tool, arguments) =>
                {
                    _commands.Add(tool + " " + arguments);
                    return true;
                });
            provider.UpdateSystemStatus();
            return provider;
        }

        private SystemStatusProvider Open(int displayType = 1)
        {
            var provider = Provider();
            _linker = new Linker(provider);
            Device.DisplayType = displayType;
            Device.ChangeConnection(ConnectionState.Opened);
            return provider;
        }

        private object Page(PageListEnum page) => _linker.PageManager.GetPage(page.ToString());

        /// <summary>
        /// The show-software version installed and chosen.
        /// </summary>
        private string Install(string version)
        {
            _config.PbSystemPath = TestSettings.Program(Path.Combine(version, PandorasBoxUtil.ExeName));
            _config.DefaultInstallDirectoryPath = InstallationFinder.InstallDirectoryOf(_config.PbSystemPath);
            return _config.PbSystemPath;
        }

        private static int Cue()
        {
            PbAuto.GetCurrentTimeCueInfo(1, out var info);
            return info.previousCueId;
        }

        [Fact]
        public void PanelOpensOnStatusAndPressOpensMainMenu()
        {
            Open();
            Assert.IsType<StatusPage>(_linker.PageManager.FocusedPage);

            Device.Press();
            Assert.Same(Page(PageListEnum.MainMenuPage), _linker.PageManager.FocusedPage);
        }

        [Fact]
        public void TurningMovesTheSelectionAndStopsAtTheEnds()
        {
            Open();
            Device.Press();
            var menu = _linker.PageManager.FocusedPage;
            var before = Device.LastDrawn.GetPixel(20, 20);

            Device.Turn(2);
            Assert.Equal(2, menu.FocusIndex);
            Assert.NotEqual(before, Device.LastDrawn.GetPixel(20, 20));

            Device.Turn(-1);
            Assert.Equal(1, menu.FocusIndex);
            Device.Turn(20);
            Assert.Equal(7, menu.FocusIndex);
            Device.Turn(-20);
            Assert.Equal(0, menu.FocusIndex);
        }

        [Fact]
        public void EachMainMenuEntryOpensItsPage()
        {
            Open();
            var pages = new[]
            {
                PageListEnum.StatusPage, PageListEnum.NetworkMenuPage, PageListEnum.OutputMenuPage, PageListEnum.PatternPage,
                PageListEnum.ModeMenuPage, PageListEnum.RestartPage, PageListEnum.PlayBackMenuPage, PageListEnum.DisplayPage,
            };
            for (var i = 0; i < pages.Length; i++)
            {
                _linker.PageManager.SetFocusedPage(PageListEnum.MainMenuPage.ToString());
                Device.Turn(i);
                Device.Press();
                Assert.Same(Page(pages[i]), _linker.PageManager.FocusedPage);
            }
        }

        [Fact]
        public void PanelKeysReachTheShowSoftwareAsPlayPauseNextLast()
        {
            _config.PbSystemDomain = 5;
            var provider = Open();
            provider.ReinitializePbAuto(new NetworkInfo { AdapterName = "lo", IpAddress = IPAddress.Loopback });

            Device.PressKey(0);
            Assert.Equal((int)ExvTransportModes.Play, PbAuto.GetSequenceTransportMode(1));
            Assert.Equal(5, PbAuto.GetDomainOfConnection());
            Device.PressKey(1);
            Assert.Equal((int)ExvTransportModes.Pause, PbAuto.GetSequenceTransportMode(1));
            var cue = Cue();
            Device.PressKey(3);
            Assert.Equal(cue + 1, Cue());
            Device.PressKey(2);
            Assert.Equal(cue, Cue());
            Assert.Equal(3, Device.LedOn);
        }

        [Fact]
        public void AnAddressSavedOnThePanelKeepsTheAdaptersGateway()
        {
            var provider = Open();
            var adapter = provider.NetworkInfos.First(n => n.IsConnected);
            var octets = adapter.IpAddress.GetAddressBytes();
            Device.Press();
            Device.Turn(1);
            Device.Press(); // network menu: the connected adapters
            Device.Press(); // setup page, focus on static/DHCP
            Device.Turn(5); // past both choices to the fourth octet
            Device.Press();
            Device.Turn(1);
            Device.Press();
            Device.Turn(2); // subnet, then save
            Device.Press();

            octets[3]++;
            var address = new IPAddress(octets);
            Assert.Equal(new[] { $"netsh interface ipv4 set address name=\"{adapter.AdapterName}\" static {address} {adapter.SubnetMask}" +
                (adapter.GatewayAddress == null ? "" : $" {adapter.GatewayAddress}") }, _commands);
            var reported = provider.NetworkAdapterCache.Lookup(adapter.AdapterName).Value;
            Assert.Equal((address, adapter.GatewayAddress, adapter.MacAddress, true),
                (reported.IpAddress, reported.GatewayAddress, reported.MacAddress, reported.IsConnected));
        }

        [Fact]
        public void OutputResetBringsBackTheDefaultModes()
        {
            var provider = Open();
            _linker.PageManager.SetFocusedPage(PageListEnum.OutputMenuPage.ToString());
            Device.Press(); // SETUP, focus on mosaic/single
            Device.Turn(2); // the resolution list
            Device.Press();
            Device.Turn(1); // from the current mode to the next one
            Device.Press();
            Device.Turn(1); // save
            Device.Press();
            Assert.Equal(Enumerable.Repeat("1280x720@60", 4), provider.OutputInfos);

            Device.Turn(1); // RESET
            Device.Press();
            Assert.Equal(Enumerable.Repeat("1920x1080@60", 4), provider.OutputInfos);
        }

        [Fact]
        public void ModePageStartsAndListsTheInstalledVersionRightAfterStart()
        {
            var exe = Install("Player 8");
            Open();
            _linker.PageManager.SetFocusedPage(PageListEnum.ModeMenuPage.ToString());
            var mode = (ModeManager)_linker.PageManager.FocusedPage;
            Device.Press(); // START PB
            Assert.Equal(new[] { exe }, _started);

            Device.Turn(2);
            Device.Press(); // SETUP, focus on the version list
            Device.Press();
            Device.Turn(1);
            Assert.Equal("Player 8", ((PbList)mode.GetFocusedControl()).ValueText);
        }

        [Fact]
        public void ModeStartIsRefusedForAManagerVersionOnAClient()
        {
            Install("Manager 8");
            _config.PbSystemModeIsMaster = false;
            Open();
            _linker.PageManager.SetFocusedPage(PageListEnum.ModeMenuPage.ToString());
            Device.Press(); // START PB
            Assert.IsType<MessagePage>(((ModeManager)_linker.PageManager.FocusedPage).FocusedPage);
            Assert.Empty(_started);
        }

        [Fact]
        public void PanelShutdownKeepsTheShutdownScreen()
        {
            Open();
            Shutdown.Starting += _linker.DrawShutdownScreen;
            try
            {
                _linker.PageManager.SetFocusedPage(PageListEnum.RestartPage.ToString());
                Device.Press(); // SHUTDOWN
            }
            finally
            {
                Shutdown.Starting -= _linker.DrawShutdownScreen;
            }
            Assert.Equal(new[] { "shutdown /s /t 0" }, _commands);

            var shown = new Bitmap(Device.LastDrawn);
            _linker.DrawShutdownScreen();
            Assert.Equal(Pixels(Device.LastDrawn), Pixels(shown));
        }

        private static IEnumerable<int> Pixels(Bitmap bitmap) =>
            from y in Enumerable.Range(0, bitmap.Height)
            from x in Enumerable.Range(0, bitmap.Width)
            select bitmap.GetPixel(x, y).ToArgb();

        [Fact]
        public void DisplayPageSliderSetsThePanelBrightness()
        {
            Open();
            _linker.PageManager.SetFocusedPage(PageListEnum.DisplayPage.ToString());
            Device.Press(); // the slider starts at 50
            Device.Turn(3);

            Assert.Equal(0.53f, Device.Brightness, 3);
        }

        [Fact]
        public void SliderKeepsToItsGivenBounds()
        {
            var slider = new PbSlider(20, 120, () => true);
            Assert.Equal(70f, slider.Value);
            slider.Press();
            while (slider.LeftNavigation()) { }
            Assert.Equal(20f, slider.Value);
            while (slider.RightNavigation()) { }
            Assert.Equal(120f, slider.Value);
        }

        [Theory]
        [InlineData(2, 256)]
        [InlineData(1, 200)]
        public void BitmapsFitTheDisplayType(int displayType, int width)
        {
            Open(displayType);
            Assert.Equal(width, Device.LastDrawn.Width);
            Device.Press();
            Assert.Equal(width, Device.LastDrawn.Width);
            Assert.Equal(64, Device.LastDrawn.Height);
        }
    }
}
