/*
 * Turns a SystemStatusProvider's outputs and GPU ports into bindable state for a dual-GPU view.
 * One subscription follows only in-use outputs and keeps a single DisplayUnitViewModel in
 * DisplayInfo. Three more mirror OutputPorts: once as the raw GpuPorts list and twice as port
 * lists split at index 4. Results are moved to the dispatcher before bound properties change, and
 * Dispose ends all four subscriptions.
 */
using PB_Menu.Util.Models;
using ReactiveUI;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DynamicData;
using DynamicData.Aggregation;
using DynamicData.Binding;

namespace PB_Menu.ViewModels
{
    public class DisplayConfigDualGpuViewModel : ReactiveObject, IDisplayConfigViewModel, IDisposable
    {
        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public DisplayConfigDualGpuViewModel(SystemStatusProvider statusProvider)
        {
            statusProvider.Outputs.Connect(o => o.Value.IsInUse).ObserveOnDispatcher()
                .Subscribe(changes =>
                {
                    // Only the first change of each batch is used; any later changes in the same
                    // batch are ignored.
                    var change = changes.FirstOrDefault();

                    // An Add builds the unit with its connection indicator hidden. Any other
                    // reason refreshes the existing unit, so an Add must arrive first or
                    // DisplayInfo is still null here.
                    if (change.Reason == ChangeReason.Add)
                    {
                        DisplayInfo = new DisplayUnitViewModel(change.Current.Value, false);
                    }
                    else
                    {
                        // The offered list follows FixEdid: EDID configs when true, ResConfigs
                        // otherwise. SelectedConfigData is written straight to the model, so the
                        // unit's own SelectedConfiguration keeps its value.
                        DisplayInfo.Resolutions = change.Current.Value.FixEdid ? change.Current.Value.EdidConfigs : change.Current.Value.ResConfigs;
                        DisplayInfo.DisplayInfo.CurrentConfigData = change.Current.Value.CurrentConfigData;
                        DisplayInfo.DisplayInfo.SelectedConfigData = change.Current.Value.CurrentConfigData;
                        DisplayInfo.DisplayInfo.EdidConfigs = change.Current.Value.EdidConfigs;
                    }

                    // The label is recomputed after every batch, so it tracks the mosaic state at
                    // the time of the latest output change.
                    DisplayInfo.Name = statusProvider.IsMosaic()
                        ? "All Connected Displays (In Mosaic)"
                        : "Set Mosaic across two GPU";

                })
                .DisposeWith(_disposable);

            // Bind keeps the out collection in step with all ports, so this one instance is
            // assigned once and never replaced.
            statusProvider.OutputPorts.Connect()
                .ObserveOnDispatcher()
                .Bind(out var collection)
                .Subscribe()
                .DisposeWith(_disposable);

            GpuPorts = collection;

            // Ports below index 4 get 1-based view models. Each change rebuilds Gpu1Ports in
            // descending order; for example, ports 0 to 3 are shown as 4, 3, 2, 1.
            statusProvider.OutputPorts
                .Connect(x => x.Index < 4)
                .ObserveOnDispatcher()
                .Transform(x => new GpuPortUnitViewModel(x))
                .ToSortedCollection(x => x.Index, SortDirection.Ascending)
                .Subscribe(gpu1Ports =>
                {
                    Gpu1Ports =
                        new ReadOnlyObservableCollection<GpuPortUnitViewModel>(
                            new ObservableCollection<GpuPortUnitViewModel>(
                                gpu1Ports.OrderByDescending(x => x.Index)));
                })
                .DisposeWith(_disposable);


            // These are ports from index 4 up. Transform runs before ObserveOnDispatcher here, so
            // these view models are built on the source thread.
            statusProvider.OutputPorts
                .Connect(x => x.Index >= 4)
                .Transform(x => new GpuPortUnitViewModel(x))
                .ObserveOnDispatcher()
                .ToSortedCollection(x => x.Index, SortDirection.Ascending)
                .Subscribe(gpu2Ports =>
                {
                    Gpu2Ports =
                        new ReadOnlyObservableCollection<GpuPortUnitViewModel>(
                            new ObservableCollection<GpuPortUnitViewModel>(
                                gpu2Ports.OrderByDescending(x => x.Index)));
                })
                .DisposeWith(_disposable);
        }

        private DisplayUnitViewModel _displayInfo;

        public DisplayUnitViewModel DisplayInfo
        {
            get => _displayInfo;
            set => this.RaiseAndSetIfChanged(ref _displayInfo, value);
        }

        public ReadOnlyObservableCollection<OutputPort> GpuPorts { get; set; }

        private ReadOnlyObservableCollection<GpuPortUnitViewModel> _gpu1Ports;

        public ReadOnlyObservableCollection<GpuPortUnitViewModel> Gpu1Ports
        {
            get => _gpu1Ports;
            set => this.RaiseAndSetIfChanged(ref _gpu1Ports, value);
        }

        private ReadOnlyObservableCollection<GpuPortUnitViewModel> _gpu2Ports;

        public ReadOnlyObservableCollection<GpuPortUnitViewModel> Gpu2Ports
        {
            get => _gpu2Ports;
            set => this.RaiseAndSetIfChanged(ref _gpu2Ports, value);
        }

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
