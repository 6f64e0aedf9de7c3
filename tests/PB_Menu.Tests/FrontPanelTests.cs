using System.Collections.Generic;
using System.Linq;
using System.Net;
using PB_Menu.Util;
using Sellaza.Core.Models;
using Sellaza.Interop.PandorasAutomation;
using Sellaza.PBDisplay;

namespace PB_Menu.Tests
{
    /// <summary>
    /// The menu's status provider behind the front-panel link on the stand-in panel, with the
    /// automation stand-in as the show software.
    /// </summary>
    public class FrontPanelTests
    {
        private readonly List<string> _commands = new List<string>();
        private readonly PbMenuConfigProvider _config = TestSettings.NewProvider();

        private SystemStatusProvider Provider() =>
            new SystemStatusProvider(_config, new PandorasBoxUtil(), new RunApplicationService(_config, s => null),
                (tool, arguments) =>
                {
                    _commands.Add(tool + " " + arguments);
                    return true;
                });

        private static int Cue()
        {
            PbAuto.GetCurrentTimeCueInfo(1, out var info);
            return info.previousCueId;
        }

        [Fact]
        public void PanelKeysReachTheShowSoftwareAsPlayPauseNextLast()
        {
            _config.PbSystemDomain = 5;
            var provider = Provider();
            provider.ReinitializePbAuto(new NetworkInfo { AdapterName = "lo", IpAddress = IPAddress.Loopback });
            var linker = new Linker(provider);

            linker.DisplayDevice.PressKey(0);
            Assert.Equal((int)ExvTransportModes.Play, PbAuto.GetSequenceTransportMode(1));
            Assert.Equal(5, PbAuto.GetDomainOfConnection());
            linker.DisplayDevice.PressKey(1);
            Assert.Equal((int)ExvTransportModes.Pause, PbAuto.GetSequenceTransportMode(1));
            var cue = Cue();
            linker.DisplayDevice.PressKey(3);
            Assert.Equal(cue + 1, Cue());
            linker.DisplayDevice.PressKey(2);
            Assert.Equal(cue, Cue());
            Assert.Equal(3, linker.DisplayDevice.LedOn);
        }

        [Fact]
        public void AnAddressSavedOnThePanelIsTheOneTheProviderReports()
        {
            var provider = Provider();
            provider.InitializeNetworkConfig();
            var adapter = provider.NetworkInfos.First();

            // What the panel's network page does on save: the edited adapter becomes the current
            // one and replaces its entry, then the panel asks the provider to save it.
            var edited = new NetworkInfo(IPAddress.Parse("2.0.0.17"), IPAddress.Parse("255.0.0.0"), null, null, false,
                adapter.AdapterName, adapter.DNSHostName, adapter.MacAddress, adapter.IsConnected, adapter.Speed);
            provider.CurrentNetworkInfo = edited;
            provider.NetworkInfos[0] = edited;
            Assert.True(provider.SaveNetworkConfig(provider.CurrentNetworkInfo));

            Assert.Equal(new[] { $"netsh interface ipv4 set address name=\"{adapter.AdapterName}\" static 2.0.0.17 255.0.0.0" }, _commands);
            var reported = provider.NetworkAdapterCache.Lookup(adapter.AdapterName).Value;
            Assert.Equal((IPAddress.Parse("2.0.0.17"), IPAddress.Parse("255.0.0.0")), (reported.IpAddress, reported.SubnetMask));
        }
    }
}
