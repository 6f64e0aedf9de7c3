/*
 * Backs the display configuration page by reading GPU and display state from a
 * SystemStatusProvider and sending user actions back to it. The constructor checks GPU support
 * once. On a supported GPU it reads the mosaic state and driver text, then builds either the
 * single-GPU or the dual-GPU child view model and leaves the other null. Reset, rescan, apply and
 * opening the NVIDIA settings are ReactiveCommands that forward to the provider. Apply takes its
 * display data from whichever child matches the provider's dual-GPU flag, so it relies on the
 * constructor having built that child.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Security.Policy;
using System.Windows;
using System.Windows.Controls;
using Sellaza.Interop.PandorasAutomation;
using PB_Menu.Util.ConfigProviders;
using PB_Menu.Util.Models;
using ReactiveUI;
using Sellaza.Core;
using Sellaza.Wpf;
using System.Reactive.Disposables;

namespace PB_Menu.ViewModels
{
    public class WpfDisplayConfigurationViewModel : ReactiveObject, IConfigurationItemViewModel, IDisposable
    {
        private readonly SystemStatusProvider _statusProvider;
        private readonly CompositeDisposable _disposable = new CompositeDisposable();
        private bool _isGpuSupported;
        private bool _isUseMosaicVisible;
        private bool _isMosaic;
        private string _driverInfo;
        private DisplayConfigDualGpuViewModel _dualGpuViewModel;
        private DisplayConfigSingleGpuViewModel _singleGpuViewModel;

        public WpfDisplayConfigurationViewModel(SystemStatusProvider statusProvider)
        {
            _statusProvider = statusProvider;
            IsGpuSupported = _statusProvider.IsGpuSupported;
            // The mosaic option is shown only for a supported single-GPU setup. For example, a
            // supported GPU with IsDualGpu true gives false.
            IsUseMosaicVisible = _statusProvider.IsGpuSupported && !_statusProvider.IsDualGpu;
            // On an unsupported GPU the rest is skipped, so EdidControlViewModel, DriverInfo and
            // both GPU child view models stay null and IsMosaic stays false.
            if (IsGpuSupported)
            {
                IsMosaic = _statusProvider.IsMosaic();
                EdidControlViewModel = new EdidControlViewModel(_statusProvider);
                DriverInfo = $@"Nvidia Driver {_statusProvider.GetNvidiaDriverVersion()} on {_statusProvider.GetGpuName()}";
                if (!_statusProvider.IsDualGpu)
                {     
                    DualGpuViewModel = null;
                    // UpdateMosaicCheckBox is handed over as a callback, which lets the single-GPU
                    // child make this view model re-read the mosaic state from the provider and
                    // refresh the bound checkbox.
                    SingleGpuViewModel = new DisplayConfigSingleGpuViewModel(statusProvider,UpdateMosaicCheckBox);
                }
                else
                {
                    SingleGpuViewModel = null;
                    DualGpuViewModel = new DisplayConfigDualGpuViewModel(statusProvider);
                }
            }
            ResetCommand = ReactiveCommand.Create(Reset);
            RescanCommand = ReactiveCommand.Create(Rescan);
            ApplyCommand = ReactiveCommand.Create(Apply);
            OpenNvidiaSettingsCommand = ReactiveCommand.Create(OpenNvidiaSettings);
        }

        private void UpdateMosaicCheckBox()
        {
            IsMosaic = _statusProvider.IsMosaic();
        }

        #region properties
        public bool IsGpuSupported
        {
            get { return _isGpuSupported; }
            set { this.RaiseAndSetIfChanged(ref _isGpuSupported, value); }
        }

        public bool IsUseMosaicVisible
        {
            get { return _isUseMosaicVisible; }
            set { this.RaiseAndSetIfChanged(ref _isUseMosaicVisible, value); }
        }

        public string DriverInfo
        {
            get { return _driverInfo; }
            set { this.RaiseAndSetIfChanged(ref this._driverInfo, value); }
        }

        public bool IsMosaic
        {
            get { return _isMosaic; }
            set { this.RaiseAndSetIfChanged(ref _isMosaic, value); }
        }

        public DisplayConfigDualGpuViewModel DualGpuViewModel
        {
            get { return _dualGpuViewModel; }
            set { this.RaiseAndSetIfChanged(ref _dualGpuViewModel, value); }
        }

        public DisplayConfigSingleGpuViewModel SingleGpuViewModel
        {
            get { return _singleGpuViewModel; }
            set { this.RaiseAndSetIfChanged(ref _singleGpuViewModel, value); }
        }

        /// <summary>
        /// Has no change notification, unlike the other properties. It is assigned only in the
        /// constructor, and only when the GPU is supported.
        /// </summary>
        public EdidControlViewModel EdidControlViewModel { get; set; }

        #endregion
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> ResetCommand { get; }
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> RescanCommand { get; }
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> ApplyCommand { get; }
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> OpenNvidiaSettingsCommand { get; }

        private void OpenNvidiaSettings()
        {
            _statusProvider.OpenNvidiaSettings();
        }

        private void Apply()
        {
            if (_statusProvider.IsDualGpu)
            {
                // In dual-GPU mode only the single display held by the dual-GPU child is sent,
                // wrapped as a one-item sequence. The mosaic argument is passed as true regardless
                // of IsMosaic.
                _statusProvider.ApplyDisplayConfiguration(DualGpuViewModel.DisplayInfo.DisplayInfo.ToSingleItemEnumerable(), true);
            }
            else
            {
                // The single-GPU path always sends four entries, DisplayUnit1 through DisplayUnit4
                // in that order, together with the current IsMosaic checkbox value.
                var displayData = new List<IDisplayData>()
                {
                    SingleGpuViewModel.DisplayUnit1.DisplayInfo,
                    SingleGpuViewModel.DisplayUnit2.DisplayInfo,
                    SingleGpuViewModel.DisplayUnit3.DisplayInfo,
                    SingleGpuViewModel.DisplayUnit4.DisplayInfo
                };
                _statusProvider.ApplyDisplayConfiguration(displayData,IsMosaic);
            }
        }

        private void Rescan()
        {
            _statusProvider.RescanDisplayConfiguration();
        }

        private void Reset()
        {
            _statusProvider.ResetDisplayConfiguration();
        }

        /// <summary>
        /// Disposes the composite container and the single- or dual-GPU view model built in the
        /// constructor.
        /// </summary>
        public void Dispose()
        {
            // The null-conditional calls matter because at most one of the two GPU children is
            // ever created, and neither is on an unsupported GPU.
            SingleGpuViewModel?.Dispose();
            DualGpuViewModel?.Dispose();
            _disposable.Dispose();
        }
    }
}
