using System.Linq;
using PB_Menu.Util;

namespace PB_Menu.Tests
{
    /// <summary>
    /// The display setup on the graphics-driver stand-in (four outputs, 1920x1080 and 1280x720).
    /// </summary>
    public class DisplaySetupTests
    {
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
