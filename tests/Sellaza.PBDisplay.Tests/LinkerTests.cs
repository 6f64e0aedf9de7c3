using System.Net;
using Sellaza.Device.Coousb.Device;
using Sellaza.OledPbMenu.Pages;
using Sellaza.PBDisplay.Enums;

namespace Sellaza.PBDisplay.Tests
{
    public class LinkerTests
    {
        private readonly FakeConfigProvider _provider = new FakeConfigProvider();
        private readonly Linker _linker;
        private DisplayDevice Device => _linker.DisplayDevice;

        public LinkerTests()
        {
            _linker = new Linker(_provider);
        }

        private void Open(int displayType = 1)
        {
            Device.DisplayType = displayType;
            Device.ChangeConnection(ConnectionState.Opened);
        }

        private object Page(PageListEnum page) => _linker.PageManager.GetPage(page.ToString());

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
        public void KeysCallPlaybackAndLightTheirLed()
        {
            Open();
            for (var key = 0; key < 4; key++)
            {
                Device.PressKey(key);
                Assert.Equal(key + 1, Device.LedOn);
            }
            Assert.Equal(new[] { "Play", "Pause", "Last", "Next" }, _provider.Calls);
        }

        [Fact]
        public void NetworkPageEditsAndSavesAnAddress()
        {
            Open();
            Device.Press();
            Device.Turn(1);
            Device.Press(); // network menu: the connected adapter only
            Device.Press(); // setup page, focus on static/DHCP
            Device.Turn(5); // past both choices to the fourth octet
            Device.Press();
            Device.Turn(1);
            Device.Press();
            Device.Turn(2); // subnet, then save
            Device.Press();

            var saved = _provider.SavedNetworkInfo;
            Assert.Equal("Ethernet", saved.AdapterName);
            Assert.Equal(IPAddress.Parse("192.168.1.11"), saved.IpAddress);
            Assert.Equal(IPAddress.Parse("255.255.255.0"), saved.SubnetMask);
            Assert.False(saved.IsDHCP);
        }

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
        public void ModeStartIsRefusedForAManagerVersionOnAClient()
        {
            Open();
            _linker.PageManager.SetFocusedPage(PageListEnum.ModeMenuPage.ToString());
            Device.Press(); // START PB
            Assert.IsType<MessagePage>(((OledPbMenu.Pages.PageManagers.ModeManager)_linker.PageManager.FocusedPage).FocusedPage);

            Device.Press(); // OK goes back to the mode menu
            _provider.Version = "Player 8";
            Device.Press();
            Assert.Equal(new[] { "Start" }, _provider.Calls);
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
