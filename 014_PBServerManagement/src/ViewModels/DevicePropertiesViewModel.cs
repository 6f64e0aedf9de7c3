/*
 * Holds the editable settings of one device for a properties dialog and hands them back through a
 * caller-supplied callback. The constructor copies the incoming values into bindable properties,
 * turning the device type enum into its description text and the page ids into page names.
 * OkCommand is enabled only while an address, a name and a type are set; it turns the type text
 * back into the enum and calls the callback. BrowseCommand picks an icon file, and
 * DiscoverProjectors fills NetworkDevices from Zeroconf lookups.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using Sellaza.Core;
using DynamicData;
using Microsoft.WindowsAPICodePack.Dialogs;
using PB_ServerManagement.Models;
using ReactiveUI;
using Zeroconf;
using AddressFamily = System.Net.Sockets.AddressFamily;

namespace PB_ServerManagement.ViewModels
{
    public class DevicePropertiesViewModel : ReactiveObject, IDisposable
    {
        /// <summary>
        /// DNS-SD service types that DiscoverProjectors queries one after another, in this order.
        /// </summary>
        private static readonly List<string> Services = new List<string>
        {
            "_christieserial._tcp.local.", "_rfbc._tcp.local."
        };
        
        /// <summary>
        /// Maps each page id to a point and is passed to the callback unchanged; the dialog edits
        /// only the names derived from it.
        /// </summary>
        private Dictionary<Guid, Point> _pageDictionary;
        private IEnumerable<string> _pages;
        private string _macAddress;
        private string _machineName;
        private IEnumerable<string> _deviceTypes;
        private string _selectedDeviceType;
        private string _name;
        private string _iconPath;
        private string _ipAddress;
        private bool _isCustomDevice;
        private string _notes;
        /// <summary>
        /// Holds the SelectedDeviceType subscription until Dispose is called.
        /// </summary>
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private ObservableCollection<NetworkDevice> _networkDevices = new ObservableCollection<NetworkDevice>();

        public DevicePropertiesViewModel(Guid id, string deviceName, string alias, IPAddress deviceIpAddress, string deviceMacAddress, 
            DeviceTypes deviceType, string deviceIconPath,
            Dictionary<Guid, Point> devicePageDictionaryNames, IEnumerable<string> deviceTypes,
            Action<Guid, string, IPAddress, string, DeviceTypes, string, Dictionary<Guid, Point>, bool, string> addDeviceCallback,
            Func<Guid,string> getPageName, bool isTcpDevice, string notes)
        {
            DeviceTypes = deviceTypes;
            MachineName = deviceName;
            Name = alias;
            // A null address throws here, so callers must always pass one.
            IpAddress = deviceIpAddress.ToString();
            MacAddress = deviceMacAddress;
            // The enum is matched by its description text. If that text is not in deviceTypes,
            // SelectedDeviceType stays null, which keeps OkCommand disabled.
            var selectedDeviceType = deviceType.GetDescriptionFromEnumValue();
            SelectedDeviceType =
                DeviceTypes.FirstOrDefault(x => x.Equals(selectedDeviceType));
            IconPath = deviceIconPath;

            PageDictionary = devicePageDictionaryNames;
            // Lazy query: getPageName runs again each time Pages is enumerated. It must not return
            // null, because Equals is called on its result. The page named "Active" is hidden from
            // the list.
            Pages = PageDictionary.Keys.Select(getPageName).Where(p => !p.Equals("Active"));
            IsTcpDevice = isTcpDevice;
            Notes = notes;

            // The address is only checked for being non-empty, not parsed. The result is observed
            // on the dispatcher so the command's enabled state changes on the UI thread.
            var validationObservable = this.WhenAnyValue(x => x.IpAddress, x => x.Name, x => x.SelectedDeviceType)
                .Select(si => !string.IsNullOrEmpty(si.Item1) && !string.IsNullOrEmpty(si.Item2) && si.Item3 != null)
                .ObserveOnDispatcher();

            this.WhenAnyValue(p => p.SelectedDeviceType).Do(v =>
            {
                // True only for the exact text "Custom"; a null selection gives false.
                IsCustomDevice = v != null && v.Equals("Custom");
            }).Subscribe().DisposeWith(_disposable);

            // The name, address, MAC address, type and icon path come from the command's tuple
            // parameter, not from the matching properties. The id, isTcpDevice, PageDictionary and
            // Notes are taken from this view model.
            OkCommand = ReactiveCommand.Create<(string name, IPAddress, string macAddress, string type, string iconPath)>(t =>
            {
                var deviceDescription = t.type;
                var deviceType = deviceDescription.GetEnumValueFromDescription<DeviceTypes>();
                addDeviceCallback.Invoke(id,t.name, t.Item2, t.macAddress, deviceType, t.iconPath, PageDictionary, isTcpDevice, Notes);
            }, validationObservable);

            BrowseCommand = ReactiveCommand.Create((Window parent) =>
            {
                var dialog = new CommonOpenFileDialog
                {
                    Multiselect = false,
                    IsFolderPicker = false
                };

                dialog.Filters.Add(new CommonFileDialogFilter("Images", "png, jpg, jpeg, bmp, ico"));

                // The dialog is owned by the parent window when one is passed; otherwise it opens
                // without an owner.
                var result = parent != null ? dialog.ShowDialog(parent) : dialog.ShowDialog();

                // Cancelling, or getting back an empty path, leaves IconPath unchanged.
                if (result != CommonFileDialogResult.Ok) return;

                var path = dialog.FileNames.FirstOrDefault();
                if (string.IsNullOrEmpty(path)) return;

                IconPath = path;
            });
        }


        public Dictionary<Guid, Point> PageDictionary
        {
            get => _pageDictionary;
            private set => this.RaiseAndSetIfChanged(ref _pageDictionary, value);
        }

        public IEnumerable<string> Pages
        {
            get => _pages;
            private set => this.RaiseAndSetIfChanged(ref _pages, value);
        }

        public bool IsTcpDevice { get; }

        public IEnumerable<string> DeviceTypes
        {
            get => _deviceTypes;
            private set => this.RaiseAndSetIfChanged(ref _deviceTypes, value);
        }

        public string SelectedDeviceType
        {
            get => _selectedDeviceType;
            set => this.RaiseAndSetIfChanged(ref _selectedDeviceType, value);
        }

        public string Name
        {
            get => _name;
            set => this.RaiseAndSetIfChanged(ref _name, value);
        }

        public string MachineName
        {
            get => _machineName;
            set => this.RaiseAndSetIfChanged(ref _machineName, value);
        }

        public string IconPath
        {
            get => _iconPath;
            set => this.RaiseAndSetIfChanged(ref _iconPath, value);
        }

        public string IpAddress
        {
            get => _ipAddress;
            set => this.RaiseAndSetIfChanged(ref _ipAddress, value);
        }

        public string MacAddress
        {
            get => _macAddress;
            set => this.RaiseAndSetIfChanged(ref _macAddress, value);
        }

        public bool IsCustomDevice
        {
            get => _isCustomDevice;
            set => this.RaiseAndSetIfChanged(ref _isCustomDevice, value);
        }

        public ObservableCollection<NetworkDevice> NetworkDevices
        {
            get => _networkDevices;
            set => this.RaiseAndSetIfChanged(ref _networkDevices, value);
        }

        public string Notes
        {
            get => _notes;
            set => this.RaiseAndSetIfChanged(ref _notes, value);
        }

        /// <summary>
        /// Replaces NetworkDevices with a new collection holding only a "Discovering" placeholder,
        /// then awaits one Zeroconf lookup per service type in turn. After each lookup the
        /// placeholder is removed if it is still there and the results are appended.
        /// </summary>
        public async void DiscoverProjectors()
        {
            var discovery = new NetworkDevice("...","Discovering", 0, false);
            NetworkDevices = new ObservableCollection<NetworkDevice>();
            if (NetworkDevices.FirstOrDefault(dev => dev.IpAddress == discovery.IpAddress) == null) NetworkDevices.Add(discovery);

            foreach (var serviceName in Services)
            {
                var results = await ZeroconfResolver.ResolveAsync(new[] { serviceName });
                var list = new List<NetworkDevice>();
                foreach (var result in results)
                {
                    // Takes the port from the service entry whose key ends with the queried type,
                    // since a host can advertise several services.
                    var service = result.Services.FirstOrDefault(x => x.Key.EndsWith(serviceName)).Value;
                   list.Add(new NetworkDevice(result.DisplayName, result.IPAddress, service.Port, true));
                }
                // The placeholder is removed once the first lookup finishes, even if it found
                // nothing.
                if (NetworkDevices.FirstOrDefault(dev => dev.IpAddress == discovery.IpAddress) != null) NetworkDevices.Remove(discovery);
                // Results are not checked for duplicates, so a host that answers for both service
                // types is listed once per type.
                NetworkDevices.AddRange(list);
            }
        }
        
        public ReactiveCommand<(string, IPAddress, string, string, string), Unit> OkCommand { get; }
        public ReactiveCommand<Window, Unit> BrowseCommand { get; }

        /// <summary>
        /// Stops only the IsCustomDevice subscription; the commands are not disposed here.
        /// </summary>
        public void Dispose()
        {
            _disposable?.Dispose();
        }
    }
}
