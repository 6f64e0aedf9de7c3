using System.Collections.Generic;
using System.Net;
using DynamicData;
using Sellaza.Core.Models;
using Sellaza.OledPbMenu.SysConfigInterface;

namespace Sellaza.PBDisplay.Tests
{
    /// <summary>
    /// The host side of the panel for the tests: fixed settings, and a record of each call that
    /// changes something.
    /// </summary>
    internal class FakeConfigProvider : ISystemConfigProvider
    {
        public List<string> Calls { get; } = new List<string>();
        public NetworkInfo SavedNetworkInfo { get; private set; }
        public string Version { get; set; } = "Manager 8";

        public NetworkInfo CurrentNetworkInfo { get; set; }
        public NetworkInfo[] NetworkInfos { get; } =
        {
            new NetworkInfo(IPAddress.Parse("10.0.0.5"), IPAddress.Parse("255.0.0.0"), null, null, true, "Wifi", "host", "", false, 0),
            new NetworkInfo(IPAddress.Parse("192.168.1.10"), IPAddress.Parse("255.255.255.0"), null, null, false, "Ethernet", "host", "", true, 0),
        };
        public NetworkInfo[] OrderedNetworkInfos => NetworkInfos;
        public IObservableCache<NetworkInfo, string> NetworkAdapterCache => null;
        public void InitializeNetworkConfig() { }
        public NetworkInfo GetCurrentAdapterInfo(int index) => NetworkInfos[index];
        public string GetHostName() => "host";
        public bool SaveNetworkConfig(NetworkInfo networkInfos)
        {
            SavedNetworkInfo = networkInfos;
            return true;
        }
        public bool ApplyNetworkConfig(string adapterName, string ipAddress, string subnetMask, string gateway, bool isDhcp) => true;

        public ModeInfo CurModeInfo { get; set; }
        public void InitializeModeConfig() { }
        public ModeInfo GetCurrentModeInfo() => new ModeInfo { IsMaster = true, Version = Version, Domain = "0" };
        public string[] GetAvailablePandorasBoxVersions() => new[] { "Manager 8", "Player 8" };
        public string GetCurrentVersion() => Version;
        public string GetCurrentDomain() => "0";
        public bool SaveModeConfig(ModeInfo mode) => Record("SaveMode");
        public bool StartPandoraBox() => Record("Start");
        public bool ClosePandoraBox() => Record("Close");
        public bool GetMode() => false;

        public void InitializeOutputConfig() { }
        public OutputInfo GetCurrentOutputInfo() => new OutputInfo { Resolution = "1920x1080" };
        public void SetCurrentOutputInfo(string resolution, bool isMosaic) { }
        public string[] OutputInfos => new[] { "1920x1080", "1920x1080", "-", "-" };
        public bool[] GetOutputPorts() => new[] { true, true, false, false };
        public string[] GetAllAvailableResolutions() => new[] { "1920x1080", "3840x2160" };
        public void GetAllOutputInfos() { }
        public bool IsMosaic() => false;
        public bool SaveOutputConfig() => true;
        public bool ResetOutput() => true;

        public string[] GetPatterns() => new[] { "White", "Bars" };
        public int GetCurrentPatternIndex() => 0;
        public bool SavePattern(string pattern) => true;

        public string Cue { get; set; } = "1";
        public string Hour { get; set; } = "0";
        public string Minute { get; set; } = "0";
        public string Second { get; set; } = "0";
        public string Frame { get; set; } = "0";
        public bool Play() => Record("Play");
        public bool Pause() => Record("Pause");
        public bool Stop() => Record("Stop");
        public bool Next() => Record("Next");
        public bool Last() => Record("Last");
        public void GoToTime() { }
        public void GoToCue() { }

        public bool RestartSystem() => true;
        public bool ShutdownSystem() => true;
        public string GetDiskSize() => "100 GB";
        public void RestartTimer() { }

        private bool Record(string call)
        {
            Calls.Add(call);
            return true;
        }
    }
}
