/*
 * The device constructor copies the page row's values into change-notifying properties before it
 * sends the details request, so the panel is filled even if no reply comes. The request carries
 * the preferred adapter's IP, or null when there is none. UpdateDetails filters replies by address
 * itself, so it can be handed replies for any system. It merges string fields with ?? and replaces
 * the three lists only when the reply's lists are non-empty. The parameterless constructor leaves
 * _address null and NoContent true, which makes UpdateDetails ignore every reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using ReactiveUI;
using Sellaza.Core.Models;
using Sellaza.Net.Protocol.PbRemoting;
using Sellaza.Net.Util;
using PB_ServerManagement.Utils;
using PB_ServerManagement.ViewModels.DeviceViewModels;

namespace PB_ServerManagement.ViewModels
{
    /// <summary>
    /// The details panel of the one selected system. It shows what the page knows of the system
    /// at once, asks the system for its full details, and fills them in when the reply for that
    /// address arrives. Without a system the panel has no content.
    /// </summary>
    public class PropertiesPanelViewModel : ReactiveObject, IDisposable
    {
        /// <summary>
        /// Set once from the device and used as the key by which UpdateDetails accepts or drops a
        /// reply; it stays null for the empty panel.
        /// </summary>
        private readonly IPAddress _address;
        private string _alias;
        private string _computerName;
        private string _osVersion;
        private string _availableMemory;
        private string _notes;
        private string _gpuName;
        private string _driverVersion;
        private string _mosaicActivated;
        private string _dpiScalingForced;
        private string _pbVersion;
        private string _pbStatus;
        private string _pbFps;
        private string _wdVersion;
        private string _wdStatus;
        private string _menuVersion;
        /// <summary>
        /// The lists start empty rather than null, so the empty panel binds to no entries.
        /// </summary>
        private IEnumerable<string> _networkDetails = new List<string>();
        private IEnumerable<KeyValuePair<string, string>> _outputs = new List<KeyValuePair<string, string>>();
        private IEnumerable<string> _diskDetails = new List<string>();

        public PropertiesPanelViewModel()
        {
            NoContent = true;
        }

        public PropertiesPanelViewModel(PbSystemDeviceViewModel device, PbRemoteUtil pbRemoteUtil,
            PbRemoteMessageUtil messageUtil, Func<NetworkInfo> getPreferredAdapter)
        {
            // Values are copied once here; later changes to the device row are not followed by
            // this panel.
            _address = device.Address;
            Alias = device.Alias;
            ComputerName = device.MachineName;
            Notes = device.Notes;
            OsVersion = device.OsVersion;
            GpuName = device.GpuName;
            DriverVersion = device.GraphicsCardDriverVersion;
            MosaicActivated = device.MosaicActivated;
            DpiScalingForced = device.DpiScalingForced;
            PbVersion = device.PbVersion;
            PbStatus = device.Status;
            PbFps = device.Fps;
            WdVersion = device.WdVersion;
            WdStatus = device.WdStatus;
            MenuVersion = device.MenuVersion;
            // Each line is built even when its value is null; interpolating null gives an empty
            // string, so the line ends after its label, e.g. "Gateway: ".
            NetworkDetails = new List<string>
            {
                $"IP address: {device.Address}",
                $"Subnet mask: {device.SubnetMask}",
                $"Gateway: {device.Gateway}",
                $"MAC address: {device.MacAddress}",
                $"Speed: {device.NetworkConnectionSpeed}"
            };
            // Outputs are numbered by position before empty ones are dropped, so labels keep their
            // slot. If only resolutions 1 and 3 are set, the list holds "Output 1" and "Output 3",
            // not "Output 1" and "Output 2".
            Outputs = new[]
                {
                    device.OutputResolution1, device.OutputResolution2, device.OutputResolution3,
                    device.OutputResolution4, device.OutputResolution5, device.OutputResolution6,
                    device.OutputResolution7, device.OutputResolution8
                }
                .Select((resolution, i) => new KeyValuePair<string, string>($"Output {i + 1}", resolution))
                .Where(output => !string.IsNullOrEmpty(output.Value))
                .ToList();
            DiskDetails = string.IsNullOrEmpty(device.AvailableDiskSpace)
                ? new List<string>()
                : new List<string> { device.AvailableDiskSpace };

            // The request names the device address and the preferred adapter's IP, which is null
            // when getPreferredAdapter returns null or the adapter has no address. The reply is
            // not awaited here; whoever receives it has to pass it to UpdateDetails.
            pbRemoteUtil.SendMessage(
                messageUtil.GetPbDeviceDetailsRequestMessage(device.Address, getPreferredAdapter()?.IpAddress));
        }

        /// <summary>
        /// True only after the parameterless constructor; being get-only, a panel never switches
        /// between empty and filled.
        /// </summary>
        public bool NoContent { get; }

        /// <summary>
        /// Takes a details reply if it is for this panel's system; fields the reply leaves out
        /// keep what the page showed.
        /// </summary>
        public void UpdateDetails(PbDeviceDetailsReplyMessage data)
        {
            // Null replies, replies without an address and replies for another system all return
            // before any field is touched. IPAddress.Equals compares values, so a separate
            // instance holding the same address still matches.
            if (NoContent || data?.IpAddress == null || !data.IpAddress.Equals(_address))
            {
                return;
            }

            // ?? keeps the current value only when the reply field is null; an empty string in the
            // reply does overwrite it.
            ComputerName = data.ComputerName ?? ComputerName;
            OsVersion = data.OsVersion ?? OsVersion;
            AvailableMemory = data.AvailableMemory ?? AvailableMemory;
            GpuName = data.GpuName ?? GpuName;
            DriverVersion = data.DriverVersion ?? DriverVersion;
            MosaicActivated = data.MosaicActivated ?? MosaicActivated;
            DpiScalingForced = data.DpiScalingForced ?? DpiScalingForced;
            PbVersion = data.PbVersion ?? PbVersion;
            PbStatus = data.PbStatus ?? PbStatus;
            PbFps = data.PbFps ?? PbFps;
            WdVersion = data.WdVersion ?? WdVersion;
            WdStatus = data.WdStatus ?? WdStatus;
            MenuVersion = data.MenuVersion ?? MenuVersion;
            // Lists are replaced only by non-empty ones, so a reply with no network, output or
            // disk entries leaves the lines built from the row. NetworkDetails and DiskDetails
            // take the reply's own list instance, while Outputs is copied with ToList.
            if (data.NetworkDetails?.Count > 0) NetworkDetails = data.NetworkDetails;
            if (data.Outputs?.Count > 0) Outputs = data.Outputs.ToList();
            if (data.DiskDetails?.Count > 0) DiskDetails = data.DiskDetails;
        }

        /// <summary>
        /// Alias and Notes come only from the row, since UpdateDetails has no field for them.
        /// AvailableMemory is the reverse: it stays null until a reply brings it.
        /// </summary>
        public string Alias
        {
            get => _alias;
            set => this.RaiseAndSetIfChanged(ref _alias, value);
        }

        public string ComputerName
        {
            get => _computerName;
            set => this.RaiseAndSetIfChanged(ref _computerName, value);
        }

        public string OsVersion
        {
            get => _osVersion;
            set => this.RaiseAndSetIfChanged(ref _osVersion, value);
        }

        public string AvailableMemory
        {
            get => _availableMemory;
            set => this.RaiseAndSetIfChanged(ref _availableMemory, value);
        }

        public string Notes
        {
            get => _notes;
            set => this.RaiseAndSetIfChanged(ref _notes, value);
        }

        public string GpuName
        {
            get => _gpuName;
            set => this.RaiseAndSetIfChanged(ref _gpuName, value);
        }

        public string DriverVersion
        {
            get => _driverVersion;
            set => this.RaiseAndSetIfChanged(ref _driverVersion, value);
        }

        public string MosaicActivated
        {
            get => _mosaicActivated;
            set => this.RaiseAndSetIfChanged(ref _mosaicActivated, value);
        }

        public string DpiScalingForced
        {
            get => _dpiScalingForced;
            set => this.RaiseAndSetIfChanged(ref _dpiScalingForced, value);
        }

        public string PbVersion
        {
            get => _pbVersion;
            set => this.RaiseAndSetIfChanged(ref _pbVersion, value);
        }

        public string PbStatus
        {
            get => _pbStatus;
            set => this.RaiseAndSetIfChanged(ref _pbStatus, value);
        }

        public string PbFps
        {
            get => _pbFps;
            set => this.RaiseAndSetIfChanged(ref _pbFps, value);
        }

        public string WdVersion
        {
            get => _wdVersion;
            set => this.RaiseAndSetIfChanged(ref _wdVersion, value);
        }

        public string WdStatus
        {
            get => _wdStatus;
            set => this.RaiseAndSetIfChanged(ref _wdStatus, value);
        }

        public string MenuVersion
        {
            get => _menuVersion;
            set => this.RaiseAndSetIfChanged(ref _menuVersion, value);
        }

        public IEnumerable<string> NetworkDetails
        {
            get => _networkDetails;
            set => this.RaiseAndSetIfChanged(ref _networkDetails, value);
        }

        public IEnumerable<KeyValuePair<string, string>> Outputs
        {
            get => _outputs;
            set => this.RaiseAndSetIfChanged(ref _outputs, value);
        }

        public IEnumerable<string> DiskDetails
        {
            get => _diskDetails;
            set => this.RaiseAndSetIfChanged(ref _diskDetails, value);
        }

        /// <summary>
        /// There is nothing to release: the panel holds no subscription and keeps no handle on the
        /// request it sent.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
