/*
 * Wraps one display's data, which may be null, as bindable state for a display selector. The
 * constructor seeds the name, connection state, resolution list and selection from the data. It
 * then starts two subscriptions that write user choices back. A new SelectedConfiguration is
 * copied into SelectedConfigData, and a new SelectedResolutionOption sets FixEdid and swaps the
 * offered list between EDID and resolution configs. Both subscriptions fire at once on creation,
 * so the seeded list and selection are replaced by the option-based ones before the constructor
 * returns.
 */
using Sellaza.Core;
using PB_Menu.Util.Models;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace PB_Menu.ViewModels
{
    public class DisplayUnitViewModel : ReactiveObject, IDisposable
    {
        private readonly CompositeDisposable _disposable = new CompositeDisposable();

        public DisplayUnitViewModel(IDisplayData displayInfo, bool connectionIndicatorVisible = true)
        {
            // Choices are the descriptions of every SetResolutionOptions value, in enum order;
            // SelectedResolutionOption is compared against these strings.
            List<string> outputResolutionChoices = new List<string>();
            var resolution = Enum.GetValues(typeof(SetResolutionOptions));
            foreach (var res in resolution)
            {
                outputResolutionChoices.Add(((Enum)res).GetDescriptionFromEnumValue());
            }

            SetOutputResolutionChoices = outputResolutionChoices;
            ConnectionIndicatorVisible = connectionIndicatorVisible;
            DisplayInfo = displayInfo;
            // With no data the name falls back to "Output", and IsInUse and ConnectionStatus below
            // default to not connected.
            Name = displayInfo?.InfoString.ToString() ?? "Output";
            Resolutions = displayInfo?.AvailableConfigDataArray;
            // The current configuration is preferred. Without one, the entry whose width, height
            // and refresh rate are all 0 is picked, or null if no entry matches.
            SelectedConfiguration = displayInfo?.CurrentConfigData ??
                                    displayInfo?.AvailableConfigDataArray.FirstOrDefault(x =>
                                        x.Width == 0 && x.Height == 0 &&
                                        x.RefreshRate == 0);

            IsInUse = displayInfo?.PhysicallyConnected ?? false;
            ConnectionStatus = IsInUse ? "Connected" : "Not Connected";
            // The property pattern is false for null data, so a missing display starts on
            // SetResolution, while a display with EDID present starts on ForceResolution.
            SelectedResolutionOption = displayInfo is {EdidPresent: true}
                ? SetResolutionOptions.ForceResolution.GetDescriptionFromEnumValue()
                : SetResolutionOptions.SetResolution.GetDescriptionFromEnumValue();

            // WhenAnyValue emits the current value on subscribe, so the model's SelectedConfigData
            // is written right away. This subscription is set up before the option one, so the
            // selection chosen by that handler also reaches the model.
            this.WhenAnyValue(p => p.SelectedConfiguration)
                .Do(v =>
                {
                    if (displayInfo == null)
                        return;

                    displayInfo.SelectedConfigData = SelectedConfiguration;
                })
                .Subscribe()
                .DisposeWith(_disposable);

            this.WhenAnyValue(p => p.SelectedResolutionOption)
                .Do(v =>
                {
                    if (displayInfo == null)
                        return;

                    // Options are compared by their description text, the same strings held in
                    // SetOutputResolutionChoices.
                    displayInfo.FixEdid = v == SetResolutionOptions.ForceResolution.GetDescriptionFromEnumValue();

                    // Force offers EDID configs and keeps the current configuration when EDID is
                    // present, otherwise it takes the first EDID config. Set offers ResConfigs and
                    // takes the first one when EDID is present, otherwise it keeps the current
                    // configuration. For example, a display with EDID starts on Force showing its
                    // current mode, and switching to Set selects ResConfigs[0].
                    if (v == SetResolutionOptions.ForceResolution.GetDescriptionFromEnumValue())
                    {
                        Resolutions = displayInfo.EdidConfigs;
                        SelectedConfiguration = displayInfo.EdidPresent ? displayInfo.CurrentConfigData : displayInfo.EdidConfigs.FirstOrDefault();
                    }
                    else
                    {
                        Resolutions = displayInfo.ResConfigs;
                        SelectedConfiguration =
                            displayInfo.EdidPresent ? displayInfo.ResConfigs.FirstOrDefault() : displayInfo.CurrentConfigData;
                    }
                })
                .Subscribe()
                .DisposeWith(_disposable);
        }
        
        private string _selectedResolutionOption;
        private DisplayConfigData _selectedConfiguration;
        private string _name;
        private bool _isInUse;
        private string _connectionStatus;
        private bool _connectionIndicatorVisible;
        private DisplayConfigData[] _resolutions;


        public string Name
        {
            get => _name;
            set => this.RaiseAndSetIfChanged(ref _name, value);
        }

        public bool IsInUse
        {
            get => _isInUse;
            set => this.RaiseAndSetIfChanged(ref _isInUse, value);
        }

        public string ConnectionStatus
        {
            get => _connectionStatus;
            set => this.RaiseAndSetIfChanged(ref _connectionStatus, value);
        }

        public DisplayConfigData SelectedConfiguration
        {
            get => _selectedConfiguration;
            set => this.RaiseAndSetIfChanged(ref _selectedConfiguration, value);
        }

        public IDisplayData DisplayInfo { get; }


        public bool ConnectionIndicatorVisible
        {
            get => _connectionIndicatorVisible;
            set => this.RaiseAndSetIfChanged(ref _connectionIndicatorVisible, value);
        }
        
        public string SelectedResolutionOption
        {
            get => _selectedResolutionOption;
            set => this.RaiseAndSetIfChanged(ref _selectedResolutionOption, value);
        }


        public DisplayConfigData[] Resolutions
        {
            get => _resolutions;
            set => this.RaiseAndSetIfChanged(ref _resolutions, value);
        }


        public List<string> SetOutputResolutionChoices { get; }

        public void Dispose()
        {
            _disposable.Dispose();
        }
    }
}
