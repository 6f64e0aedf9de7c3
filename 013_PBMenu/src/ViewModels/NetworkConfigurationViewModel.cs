/*
 * Shows the machine's network adapters, lets the user pick one and edit its IP address, subnet
 * mask, gateway and DHCP flag, and sends those edits to the network config on Apply. Adapter
 * changes come from the config's adapter cache on the dispatcher, are turned into
 * NetworkAdapterViewModel objects and merged into Adapters, which is rebuilt in sorted order after
 * each batch. Choosing an adapter copies its values into the editable string fields. Apply passes
 * those fields back and sets a flag, so the next update for that adapter refreshes the form once
 * with the values the system reports.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Sellaza.Core;
using Sellaza.OledPbMenu.SysConfigInterface;
using DynamicData;
using ReactiveUI;

namespace PB_Menu.ViewModels
{
    public class NetworkConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel
    {
        private readonly INetworkConfig _networkConfig;
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private NetworkAdapterViewModel _selectedAdapter;
        private string _macAddress;
        private string _ipAddress;
        private string _subnetMask;
        private string _gateway;
        private bool _isDhcp;
        private ObservableCollection<NetworkAdapterViewModel> _adapters;
        /// <summary>
        /// Set by Apply and cleared after the first later update of the selected adapter, so only
        /// that one update overwrites the fields the user edits.
        /// </summary>
        private bool _updateUi;

        public NetworkConfigurationViewModel(INetworkConfig networkConfig)
        {
            _networkConfig = networkConfig;
            _adapters = new ObservableCollection<NetworkAdapterViewModel>();
            _networkConfig.NetworkAdapterCache.Connect()
                .ObserveOnDispatcher()
                .Transform(a => new NetworkAdapterViewModel(a), true)
                .Subscribe(changes =>
                {
                    foreach (var change in changes)
                    {
                        switch (change.Reason)
                        {
                            case ChangeReason.Add:
                                Adapters.Add(change.Current);
                                // Auto-selects only while nothing is selected, taking the first
                                // connected adapter that has an address; if none qualifies,
                                // SelectedAdapter stays null and the next Add tries again.
                                if (SelectedAdapter == null)
                                {
                                    SelectedAdapter =
                                        Adapters.FirstOrDefault(x => x.IsConnected && x.Ipaddress != null);
                                }
                                break;
                            // Handles every reason other than Add and Remove, since case order
                            // does not matter in C#. The new view model's values are copied onto
                            // the existing list entry, found by adapter name, so the object the
                            // view already shows is kept.
                            default:
                                var i = Adapters
                                    .IndexOfFirstOption(x => x.AdapterName.Equals(change.Current.AdapterName))
                                    .ValueOr(-1);
                                if (i < 0)
                                {
                                    // This return leaves the whole callback, not just the switch,
                                    // so the rest of the batch and the re-sort below are skipped.
                                    return;
                                }
                                Adapters[i].Ipaddress = change.Current.Ipaddress;
                                Adapters[i].SubnetMask = change.Current.SubnetMask;
                                Adapters[i].GatewayAddress = change.Current.GatewayAddress;
                                Adapters[i].DNS = change.Current.DNS;
                                Adapters[i].AdapterName = change.Current.AdapterName;
                                Adapters[i].DNSHostName = change.Current.DNSHostName;
                                Adapters[i].MacAddress = change.Current.MacAddress;
                                Adapters[i].IsConnected = change.Current.IsConnected;
                                Adapters[i].Index = change.Current.Index;
                                Adapters[i].IsDHCP = change.Current.IsDHCP;
                                // Runs only when the change is for the selected adapter and Apply
                                // has just set _updateUi. The form is reloaded once and the flag
                                // cleared, so later updates do not overwrite what the user is
                                // typing.
                                if (change.Current.AdapterName.Equals(SelectedAdapter?.AdapterName) && _updateUi)
                                {
                                    SelectedAdapter = change.Current;
                                    MacAddress = change.Current.MacAddress;
                                    IpAddress = change.Current.Ipaddress?.ToString();
                                    SubnetMask = change.Current.SubnetMask?.ToString();
                                    Gateway = change.Current.GatewayAddress;
                                    IsDhcp = change.Current.IsDHCP;
                                    _updateUi = false;
                                }

                                break;
                            case ChangeReason.Remove:
                                // The match is by name because the incoming object is a newly made
                                // view model, not the one in the list; an unknown name is ignored.
                                var adapter = Adapters.FirstOrDefault(x => x.AdapterName.Equals(change.Current.AdapterName));
                                if (adapter != null)
                                {
                                    Adapters.Remove(adapter);
                                }

                                break;
                        }
                    }
                    // The collection is replaced rather than sorted in place, which raises a
                    // property change for Adapters. Connected adapters come first, so a connected
                    // "Wi-Fi" sorts before a disconnected "Ethernet", and adapters with the same
                    // connection state are ordered by name.
                    Adapters = new ObservableCollection<NetworkAdapterViewModel>(Adapters
                        .OrderByDescending(a => a.IsConnected)
                        .ThenBy(a => a.AdapterName)
                    );
                })
                .DisposeWith(_disposable);
            // Finds something only if the cache subscription has already added adapters; otherwise
            // the selection stays null until the Add branch sets it.
            SelectedAdapter = Adapters.FirstOrDefault(x => x != null);
            // WhenAnyValue emits immediately, so the fields are filled, or blanked for a null
            // selection, at construction and again on every selection change, which replaces any
            // unsaved edits.
            this.WhenAnyValue(p => p.SelectedAdapter)
                .Do(v =>
                {
                    if(v == null)
                    {
                        MacAddress = "";
                        IpAddress = "";
                        SubnetMask = "";
                        Gateway = "";
                        IsDhcp = false;
                        return;
                    }
                    MacAddress = v.MacAddress;
                    IpAddress = v.Ipaddress?.ToString();
                    SubnetMask = v.SubnetMask?.ToString();
                    Gateway = v.GatewayAddress?.ToString();
                    IsDhcp = v.IsDHCP;
                })
                .Subscribe()
                .DisposeWith(_disposable);

            ApplyCommand = ReactiveCommand.Create(Apply);
        }

        private void Apply()
        {
            // Does nothing if no adapter is selected; the strings are passed exactly as the user
            // typed them.
            if (SelectedAdapter == null)
            {
                return;
            }
            _networkConfig.ApplyNetworkConfig(SelectedAdapter.AdapterName, IpAddress, SubnetMask, Gateway, IsDhcp);
            // Apply does not update the fields itself; the reported values come back through the
            // cache subscription above.
            _updateUi = true;
        }

        public ObservableCollection<NetworkAdapterViewModel> Adapters
        {
            get => _adapters;
            set => this.RaiseAndSetIfChanged(ref _adapters, value);
        }

        public NetworkAdapterViewModel SelectedAdapter
        {
            get => _selectedAdapter;
            set => this.RaiseAndSetIfChanged(ref _selectedAdapter, value);
        }

        public string MacAddress
        {
            get => _macAddress;
            set => this.RaiseAndSetIfChanged(ref _macAddress, value);
        }

        public string IpAddress
        {
            get => _ipAddress;
            set => this.RaiseAndSetIfChanged(ref _ipAddress, value);
        }

        public string SubnetMask
        {
            get => _subnetMask;
            set => this.RaiseAndSetIfChanged(ref _subnetMask, value);
        }

        public string Gateway
        {
            get => _gateway;
            set => this.RaiseAndSetIfChanged(ref _gateway, value);
        }

        public bool IsDhcp
        {
            get => _isDhcp;
            set => this.RaiseAndSetIfChanged(ref _isDhcp, value);
        }

        public ReactiveCommand<Unit, Unit> ApplyCommand { get; }

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
