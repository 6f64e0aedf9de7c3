using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sellaza.DisplayConfig;
using Sellaza.DisplayConfig.Utils;
using Sellaza.DisplayConfig.ViewModels;

// The NVAPI stand-in holds one GPU's state for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sellaza.DisplayConfig.Tests
{
    /// <summary>
    /// Runs the parts' own code on the NVAPI stand-in (stubs/nvapi): one GPU, four outputs.
    /// </summary>
    public class DisplayConfigTests : IDisposable
    {
        // Off Windows the service's fixed EDID folder is one relative name, so a temp working
        // directory holding a folder of that name is its storage.
        private const string EdidFolder = @"C:\Program Files\Zenrolio\PB_Menu\Quad DVI SDI Modes\QuadroEdids";

        /// <summary>
        /// Captured when the instance is built, before the constructor changes the working
        /// directory, so Dispose can put it back.
        /// </summary>
        private readonly string _oldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own random folder
        /// name.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public DisplayConfigTests()
        {
            // One call creates both _temp and the EDID folder inside it.
            Directory.CreateDirectory(Path.Combine(_temp, EdidFolder));
            Environment.CurrentDirectory = _temp;
            Driver.Reset();
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _oldDirectory;
            // The recursive delete also removes any EDID profiles saved during the test.
            Directory.Delete(_temp, true);
        }

        private static DisplayGroup GroupOf(int location)
        {
            // Single throws unless exactly one group holds a display at that location, so this
            // also checks that the output is not split across groups.
            return Driver.GetArrangement().Single(g => g.Displays.Any(d => d.Display.GetLocation() == location));
        }

        [Fact]
        public void ListsOutputsWithTheirEdidsAndModes()
        {
            var infos = DisplayConfigService.GetDisplayInfos().ToArray();

            Assert.Equal(new[] { "Output 1", "Output 2", "Output 3", "Output 4" }, infos.Select(i => i.InfoString));
            var first = infos[0];
            Assert.True(first.PhysicallyConnected && first.IsInUse && !first.EdidPresent);
            // The current mode, the off choice, then the modes of the display's EDID.
            Assert.Equal(new[] { "1920x1080@60 (current)", "Off", "1920x1080@60", "1280x720@60" }, first.ResConfigs.Select(c => c.ToString()));

            var edids = DisplayConfigService.GetEdids();
            Assert.Equal(4, edids.Count);
            // The first profile's hex string is parsed back; timings 0 and 1 match the 1080 and
            // 720 line modes listed for the output above.
            var edid = Edid.FromHex(edids[0].EdidString);
            Assert.True(edid.IsCoo);
            Assert.Equal(1080, edid.GetDetailedTiming(0).Height);
            Assert.Equal(60d, edid.GetDetailedTiming(0).VerticalRefresh);
            Assert.Equal(720, edid.GetDetailedTiming(1).Height);
            Assert.Equal(first.InfoString, edids[0].Name);
        }

        [Fact]
        public void SetsAModeAndSwitchesAnOutputOff()
        {
            var vm = new SetConfigurationsViewModel();
            var third = vm.DisplayInfos[2];
            third.SelectedConfiguration = third.ResConfigs.First(c => c.Height == 720);
            vm.DisplayInfos[3].SelectedConfiguration = vm.DisplayInfos[3].ResConfigs.First(c => c.IsDisableOption);

            DisplayConfigService.SetDisplayConfiguration(vm);

            // RefreshRate1K counts thousandths of a hertz, so 60000 is 60 Hz; the output at
            // location 0 keeps its 1920 width.
            Assert.Equal(1280, GroupOf(2).Width);
            Assert.Equal(60000, GroupOf(2).RefreshRate1K);
            Assert.Equal(1920, GroupOf(0).Width);
            Assert.False(DisplayConfigService.GetDisplayInfos().ElementAt(3).IsInUse);
        }

        [Fact]
        public void SetsAndClearsMosaic()
        {
            var vm = new SetConfigurationsViewModel();
            vm.IsInMosaic = true;
            DisplayConfigService.SetDisplayConfiguration(vm);

            // Mosaic joins all four outputs into one group: 4 × 1920 gives 7680 across, with grid
            // columns 0 to 3.
            var span = Driver.GetArrangement().Single();
            Assert.Equal(7680, span.Width);
            Assert.Equal(new[] { 0, 1, 2, 3 }, span.Displays.Select(d => d.GridPosX));

            vm = new SetConfigurationsViewModel();
            // A new view model reads the applied state, so it reports mosaic as on.
            Assert.True(vm.IsInMosaic);
            vm.IsInMosaic = false;
            DisplayConfigService.SetDisplayConfiguration(vm);

            Assert.Equal(new[] { 1920, 1920, 1920, 1920 }, Driver.GetArrangement().Select(g => g.Width));

            // Mosaic with every output switched off leaves no mode for a grid.
            vm = new SetConfigurationsViewModel();
            vm.IsInMosaic = true;
            foreach (var info in vm.DisplayInfos)
            {
                info.SelectedConfiguration = info.ResConfigs.First(c => c.IsDisableOption);
            }
            DisplayConfigService.SetDisplayConfiguration(vm);
            // The four separate groups left by the step before remain, so this mosaic request
            // changed no grouping.
            Assert.Equal(4, Driver.GetArrangement().Length);
        }

        [Fact]
        public void TwoGpuFixEdidWithoutAProfileAppliesNothing()
        {
            // SingleGpu false takes the two-GPU path; with no profile saved, the copied info has
            // FixEdid on but no selected configuration.
            var vm = new SetConfigurationsViewModel { SingleGpu = false };
            vm.TwoGpuDisplayInfo = new Sellaza.DisplayConfig.Models.MosaicDisplayInfo(vm.DisplayInfos[0]) { FixEdid = true };
            Assert.Null(vm.TwoGpuDisplayInfo.SelectedConfiguration);

            DisplayConfigService.SetDisplayConfiguration(vm);

            Assert.False(Driver.GetAllDisplays()[0].IsFixedEdid());
        }

        [Fact]
        public void SavesAppliesAndDeletesAnEdidProfile()
        {
            var profile = DisplayConfigService.GetEdids()[0];
            DisplayConfigService.SaveFixEdidConfig(profile);
            // The file name joins the profile's mode and its output name with an underscore,
            // inside the EDID folder under _temp.
            Assert.True(File.Exists(Path.Combine(EdidFolder, "1920x1080@60_Output 1.edid")));

            var vm = new SetConfigurationsViewModel();
            var second = vm.DisplayInfos[1];
            second.FixEdid = true;
            // Turning FixEdid on selects the saved profile, matched here by its EDID string.
            Assert.Equal(profile.EdidString, second.SelectedConfiguration.EdidString);
            DisplayConfigService.SetDisplayConfiguration(vm);

            var display = Driver.GetAllDisplays()[1];
            Assert.True(display.IsFixedEdid());
            // The EDID now on output 2 reads back as the same hex string as the profile.
            Assert.Equal(profile.EdidString, display.GetEdid().ToHex());
            Assert.True(DisplayConfigService.GetDisplayInfos().ElementAt(1).EdidPresent);

            Assert.True(DisplayConfigService.DeleteFixEdidConfig(profile));
            Assert.Empty(DisplayConfigService.GetFixEdidConfigs());
        }

        [Fact]
        public void SetMosaicClearsTheEdidOfTheOutputSwitchedOff()
        {
            var displays = Driver.GetAllDisplays();
            // Outputs 1 and 2 are first given fixed EDIDs; only output 1 is then switched off.
            displays[0].SetEdid(displays[0].GetEdid().MakeCoo());
            displays[1].SetEdid(displays[1].GetEdid().MakeCoo());
            var vm = new SetConfigurationsViewModel();
            vm.DisplayInfos[0].SelectedConfiguration = vm.DisplayInfos[0].ResConfigs.First(c => c.IsDisableOption);

            DisplayConfigService.SetMosaic(vm);

            Assert.False(displays[0].IsFixedEdid());
            Assert.True(displays[1].IsFixedEdid());
        }

        [Fact]
        public void RefusesAGpuNotOnTheAllowList()
        {
            Environment.SetEnvironmentVariable("NVAPI_STANDIN_GPU_NAME", "GeForce GTX 1080");
            try
            {
                Assert.False(ConfigurationDialog.IsGpuSupported());
                Assert.Null(ConfigurationDialog.GetDialog());
            }
            finally
            {
                Environment.SetEnvironmentVariable("NVAPI_STANDIN_GPU_NAME", null);
            }
            Assert.True(ConfigurationDialog.IsGpuSupported());
        }

        [Fact]
        public void DialogOpensFromShowAndAppliesAMode()
        {
            var changing = 0;
            var changed = 0;
            ConfigurationDialog.DisplayConfigChangedEventHandler onChanged = (s, e) => changed++;
            ConfigurationDialog.DisplayConfigChangingEventHandler onChanging = (s, e) => changing++;
            ConfigurationDialog.DisplayConfigChanging += onChanging;
            // Counters show how many times each event fires during one apply.
            ConfigurationDialog.DisplayConfigChanged += onChanged;
            try
            {
                ConfigurationDialog.Show(20, 30);
                var dialog = ConfigurationDialog.GetDialog();
                Assert.True(dialog.Visible);
                var controls = All(dialog).ToArray();
                // The dialog shows one label per output.
                Assert.Equal(4, controls.OfType<Label>().Count(l => l.Text.StartsWith("Output ")));

                var combo = controls.OfType<ComboBox>().First();
                // The first combo box in tree order is the one whose change reaches location 0, as
                // the width check below shows.
                combo.SelectedItem = combo.Items.Cast<object>().First(i => i.ToString() == "1280x720@60");
                controls.OfType<Button>().Single(b => b.Text == "Apply").PerformClick();

                // One apply raises each event exactly once.
                Assert.Equal((1, 1), (changing, changed));
                Assert.Equal(1280, GroupOf(0).Width);
            }
            finally
            {
                // Closing in finally means a failed assert still leaves no dialog open for the
                // tests that follow.
                ConfigurationDialog.Close();
                ConfigurationDialog.DisplayConfigChanging -= onChanging;
                ConfigurationDialog.DisplayConfigChanged -= onChanged;
            }
            // Reads the private static field by reflection to check that Close cleared it.
            Assert.Null(typeof(ConfigurationDialog).GetField("currentMainView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null));
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Depth first: each child is followed by all its descendants, so controls nested in
            // panels are found too.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
