/*
 * Mirrors a DynamicData cache of adapters into a read-only collection for the view, and tracks the
 * chosen adapter together with its IP text. The constructor seeds both from the preferred adapter
 * before it subscribes to SelectedAdapter. Skip(1) then drops the value WhenAnyValue emits at
 * once, so the initial seeding never calls updatePreferredAdapter and only later choices do.
 * Disposing ends both the collection binding and the selection subscription.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DynamicData;
using ReactiveUI;
using Sellaza.Core.Models;

namespace PB_ServerManagement.ViewModels
{
    /// <summary>
    /// Pick list of the network adapters. Choosing one hands it to the owner, which moves the
    /// remote service to it; the owner setting SelectedAdapter to the same value does nothing.
    /// </summary>
    public class AdapterControlViewModel : ReactiveObject, IDisposable
    {
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private NetworkInfo _selectedAdapter;
        private string _selectedIpAddress;

        public AdapterControlViewModel(IObservableCache<NetworkInfo, string> adapters, NetworkInfo preferredAdapter,
            Action<NetworkInfo> updatePreferredAdapter)
        {
            // ObserveOnDispatcher uses the dispatcher of the thread that runs this constructor, so
            // the view model has to be built on the UI thread for Bind to change the collection
            // there.
            adapters.Connect()
                .ObserveOnDispatcher()
                .Bind(out var adapterList)
                .Subscribe()
                .DisposeWith(_disposable);
            Adapters = adapterList;

            SelectedAdapter = preferredAdapter;
            SelectedIpAddress = preferredAdapter?.IpAddress?.ToString();

            this.WhenAnyValue(p => p.SelectedAdapter)
                .Skip(1)
                .Subscribe(adapter =>
                {
                    // A null adapter, or one without an address, clears the IP text and is still
                    // passed on to the owner.
                    SelectedIpAddress = adapter?.IpAddress?.ToString();
                    updatePreferredAdapter(adapter);
                })
                .DisposeWith(_disposable);
        }

        public ReadOnlyObservableCollection<NetworkInfo> Adapters { get; }

        public NetworkInfo SelectedAdapter
        {
            get => _selectedAdapter;
            set => this.RaiseAndSetIfChanged(ref _selectedAdapter, value);
        }

        public string SelectedIpAddress
        {
            get => _selectedIpAddress;
            set => this.RaiseAndSetIfChanged(ref _selectedIpAddress, value);
        }

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
