using System;
using System.IO;
using System.Linq;
using PB_Menu.Util;

namespace PB_Menu.Tests
{
    /// <summary>
    /// The display setup on the graphics-driver stand-in (four outputs, 1920x1080 and 1280x720).
    /// Off Windows the EDID profile folder is one relative name: a temp working directory holds it.
    /// </summary>
    public class DisplaySetupTests : IDisposable
    {
        private readonly string _oldDirectory = Environment.CurrentDirectory;
        private readonly string _temp = Path.Combine(TestSettings.Folder, Guid.NewGuid().ToString("N"));

        public DisplaySetupTests()
        {
            Directory.CreateDirectory(Path.Combine(_temp, @"C:\Program Files\Zenrolio\PB_Menu\Quad DVI SDI Modes\QuadroEdids"));
            Environment.CurrentDirectory = _temp;
        }

        public void Dispose() => Environment.CurrentDirectory = _oldDirectory;

        [Fact]
        public void ApplyAfterARescanSetsTheModeChosenOnThePage()
        {
            var config = TestSettings.NewProvider();
            var provider = new SystemStatusProvider(config, new PandorasBoxUtil(), new RunApplicationService(config, s => null), (tool, arguments) => true);
            // The outputs the open page holds, then the status timer's rescan.
            provider.RescanDisplayConfiguration();
            var page = provider.Outputs.Items.OrderBy(o => o.Key).Select(o => o.Value).ToList();
            provider.RescanDisplayConfiguration();

            page[2].SelectedConfigData = page[2].ResConfigs.First(c => c.Width == 1280 && c.Height == 720);
            provider.ApplyDisplayConfiguration(page, false);

            var output = provider.Outputs.Items.Single(o => o.Key == 2).Value.CurrentConfigData;
            Assert.Equal((1280, 720), (output.Width, output.Height));
        }
    }
}
