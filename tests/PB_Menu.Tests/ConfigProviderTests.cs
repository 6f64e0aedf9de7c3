using System.Collections.Generic;
using System.IO;
using System.Linq;
using PB_Menu.Properties;
using PB_Menu.Util;

namespace PB_Menu.Tests
{
    /// <summary>
    /// Each test builds its own provider from TestSettings, so saves made in one test are not seen
    /// by another.
    /// </summary>
    public class ConfigProviderTests
    {
        [Fact]
        public void SettingsAreSavedToTheSettingsFileAndReadBack()
        {
            var config = TestSettings.NewProvider();

            config.SavePandorasBoxInfo("/opt/Zenrolio/PB 8/PandorasBox.exe", 3, false);
            config.SaveCustomAppSettings(new CustomAppInfo(2) { Name = "Viewer", Path = "/opt/viewer.exe", AutoStart = true, Delay = 5 });
            config.SaveInfoSectionAdapter(1, "eth0");
            config.LastTestPatternID = 7;

            // The save must reach a user.config file on disk. Reading back through a provider over
            // a new Settings then shows the values came from that file, not from the first
            // provider's memory.
            Assert.NotEmpty(Directory.GetFiles(TestSettings.Folder, "user.config", SearchOption.AllDirectories));
            var reread = new PbMenuConfigProvider(new Settings());
            Assert.Equal("/opt/Zenrolio/PB 8/PandorasBox.exe", reread.PbSystemPath);
            Assert.Equal(3, reread.PbSystemDomain);
            Assert.False(reread.PbSystemModeIsMaster);
            Assert.Equal(7, reread.LastTestPatternID);
            var app = reread.CustomApps.Lookup(2).Value;
            Assert.Equal(("Viewer", "/opt/viewer.exe", true, 5), (app.Name, app.Path, app.AutoStart, app.Delay));
            // Index 0 always holds "None", so the adapter saved at index 1 follows it. Ordering by
            // Index keeps the check independent of the cache's order.
            Assert.Equal(new[] { "None", "eth0" }, reread.InfoSectionAdapters.Items.OrderBy(a => a.Index).Select(a => a.AdapterName));
        }

        [Fact]
        public void CustomAppListHasTwelveSlotsAndFieldSavesKeepTheOtherFields()
        {
            var config = TestSettings.NewProvider();
            var changed = new List<string>();
            config.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            config.SaveCustomAppSettings(new CustomAppInfo(0) { Name = "Tool", Path = "/opt/tool.exe" });
            config.SaveCustomAppName(0, "Renamed");
            config.SaveCustomAppDelay(0, 30);
            config.SaveCustomAppAutoStart(0, true);

            // All twelve slots, 0 to 11, exist even though only slot 0 was saved.
            Assert.Equal(Enumerable.Range(0, 12), config.CustomApps.Keys.OrderBy(k => k));
            // Unsaved slots keep an empty path and a delay of 10.
            Assert.All(config.CustomApps.Items.Where(a => a.Index > 0), a => Assert.Equal(("", 10), (a.Path, a.Delay)));
            // Slot 0 is exposed as the CustomApp1 properties, so slot indexes start at 0 while the
            // property names start at 1.
            Assert.Equal(("Renamed", "/opt/tool.exe", true, 30), (config.CustomApps.Lookup(0).Value.Name, config.CustomApp1Path,
                config.CustomApp1AutoStartEnabled, config.CustomApp1AutoStartDelay));
            // Only the path change is announced, so the auto-start handler and the menu see it.
            Assert.Equal(new[] { "CustomApp1Path" }, changed);
        }

        [Fact]
        public void ConductorFolderSavesTheInstallInsideItNotOneInASimilarlyNamedFolder()
        {
            var config = TestSettings.NewProvider();
            var other = TestSettings.Program(Path.Combine("App2", "Conductor 1", ConductorUtil.ExeName));
            // Three levels up from the exe gives the folder above "App2". "App" and "App2" are
            // therefore siblings whose names share a prefix.
            var root = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(other)));
            var mine = Path.Combine(root, "App", "Conductor 1", ConductorUtil.ExeName);
            Directory.CreateDirectory(Path.GetDirectoryName(mine));
            File.WriteAllText(mine, string.Empty);
            var util = new ConductorUtil(config);
            // App2's install is read first, so matching the folder name by prefix would pick it up
            // instead of the one in "App".
            util.ReadConductorInfoFromPath(Path.Combine(root, "App2"));
            config.ConductorInstallDirectoryPath = Path.Combine(root, "App");

            // ConductorPath is checked while the view model exists. Disposing it afterwards ends
            // its hold on the provider.
            using (new PB_Menu.ViewModels.ConductorConfigurationViewModel(config, util))
            {
                Assert.Equal(mine, config.ConductorPath);
            }
        }
    }
}
