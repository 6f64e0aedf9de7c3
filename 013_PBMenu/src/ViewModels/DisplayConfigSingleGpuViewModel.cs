/*
 * Maps the provider's outputs onto four fixed display slots for the single-GPU view. Each batch
 * from Outputs first calls the updateMosaicCheckBox callback, then routes every change by its key:
 * keys 0 to 3 fill DisplayUnit1 to DisplayUnit4, and any other key is ignored. An Add builds a
 * fresh DisplayUnitViewModel with its connection indicator visible. Any other reason refreshes
 * that slot's existing unit in place, so an Add for a key must come before its updates. The single
 * subscription lives in _disposable.
 */
using PB_Menu.Util.Models;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DynamicData;

namespace PB_Menu.ViewModels
{
    /// <summary>
    /// Implements IDisplayConfigViewModel with four fixed slots rather than the single unit used by
    /// the dual-GPU view.
    /// </summary>
    public class DisplayConfigSingleGpuViewModel : ReactiveObject, IDisplayConfigViewModel, IDisposable
    {
        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public DisplayConfigSingleGpuViewModel(SystemStatusProvider statusProvider, Action updateMosaicCheckBox)
        {
            statusProvider.Outputs.Connect().ObserveOnDispatcher()
                .Subscribe(changes =>
                {
                    // The callback runs once per batch, before any slot is touched, even when the
                    // batch holds several changes.
                    updateMosaicCheckBox();
                    foreach (var change in changes)
                    {
                        switch (change.Key)
                        {
                            // The key is the slot position, and each item's Value is the display
                            // data handed to the unit.
                            case 0:
                                if (change.Reason == ChangeReason.Add)
                                    DisplayUnit1 = new DisplayUnitViewModel(change.Current.Value);
                                else
                                {
                                    // On the update path, the offered list follows FixEdid: EDID
                                    // configs when true, ResConfigs otherwise. The unit's
                                    // SelectedResolutionOption is left as it was.
                                    DisplayUnit1.Resolutions =
                                        change.Current.Value.FixEdid
                                            ? change.Current.Value.EdidConfigs
                                            : change.Current.Value.ResConfigs;
                                    // The new values are copied onto the display data object the
                                    // unit captured when it was created, because its DisplayInfo
                                    // cannot be replaced.
                                    DisplayUnit1.DisplayInfo.CurrentConfigData = change.Current.Value.CurrentConfigData;
                                    // Setting SelectedConfiguration, rather than the model field,
                                    // lets the unit's own subscription push the value into
                                    // SelectedConfigData.
                                    DisplayUnit1.SelectedConfiguration =
                                        DisplayUnit1.DisplayInfo.CurrentConfigData;
                                    DisplayUnit1.DisplayInfo.EdidConfigs = change.Current.Value.EdidConfigs;
                                }

                                break;
                            // Slots 1 to 3 repeat the slot 0 logic, each for its own unit.
                            case 1:
                                if (change.Reason == ChangeReason.Add)
                                    DisplayUnit2 = new DisplayUnitViewModel(change.Current.Value);
                                else
                                {
                                    DisplayUnit2.Resolutions = change.Current.Value.FixEdid
                                        ? change.Current.Value.EdidConfigs
                                        : change.Current.Value.ResConfigs;
                                    DisplayUnit2.DisplayInfo.CurrentConfigData = change.Current.Value.CurrentConfigData;
                                    // Taking the selection from the incoming value gives the same
                                    // result as slot 0, which reads it back after the copy.
                                    DisplayUnit2.SelectedConfiguration = change.Current.Value.CurrentConfigData;
                                    DisplayUnit2.DisplayInfo.EdidConfigs = change.Current.Value.EdidConfigs;
                                }

                                break;
                            case 2:
                                if (change.Reason == ChangeReason.Add)
                                    DisplayUnit3 = new DisplayUnitViewModel(change.Current.Value);
                                else
                                {
                                    DisplayUnit3.Resolutions = change.Current.Value.FixEdid
                                        ? change.Current.Value.EdidConfigs
                                        : change.Current.Value.ResConfigs;
                                    DisplayUnit3.DisplayInfo.CurrentConfigData = change.Current.Value.CurrentConfigData;
                                    DisplayUnit3.SelectedConfiguration = change.Current.Value.CurrentConfigData;
                                    DisplayUnit3.DisplayInfo.EdidConfigs = change.Current.Value.EdidConfigs;
                                }

                                break;
                            case 3:
                                if (change.Reason == ChangeReason.Add)
                                    DisplayUnit4 = new DisplayUnitViewModel(change.Current.Value);
                                else
                                {
                                    DisplayUnit4.Resolutions = change.Current.Value.FixEdid
                                        ? change.Current.Value.EdidConfigs
                                        : change.Current.Value.ResConfigs;
                                    DisplayUnit4.DisplayInfo.CurrentConfigData = change.Current.Value.CurrentConfigData;
                                    DisplayUnit4.SelectedConfiguration = change.Current.Value.CurrentConfigData;
                                    DisplayUnit4.DisplayInfo.EdidConfigs = change.Current.Value.EdidConfigs;
                                }

                                break;

                        }
                    }
                })
                .DisposeWith(_disposable);
        }

        /// <summary>
        /// This backing field for slot 0 stays null until an Add with key 0 arrives.
        /// </summary>
        private DisplayUnitViewModel _displayUnit1;

        public DisplayUnitViewModel DisplayUnit1
        {
            get => _displayUnit1;
            set => this.RaiseAndSetIfChanged(ref _displayUnit1, value);
        }

        private DisplayUnitViewModel _displayUnit2;

        public DisplayUnitViewModel DisplayUnit2
        {
            get => _displayUnit2;
            set => this.RaiseAndSetIfChanged(ref _displayUnit2, value);
        }

        private DisplayUnitViewModel _displayUnit3;

        public DisplayUnitViewModel DisplayUnit3
        {
            get => _displayUnit3;
            set => this.RaiseAndSetIfChanged(ref _displayUnit3, value);
        }

        private DisplayUnitViewModel _displayUnit4;

        public DisplayUnitViewModel DisplayUnit4
        {
            get => _displayUnit4;
            set => this.RaiseAndSetIfChanged(ref _displayUnit4, value);
        }

        /// <summary>
        /// The subscription in _disposable is released here.
        /// </summary>
        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
