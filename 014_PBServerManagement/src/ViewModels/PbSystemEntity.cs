/*
 * Wraps one device as a bindable row. The constructor copies the device's details into properties
 * and uses its menu version to decide whether the row is enabled. Selecting the row resets
 * Progress to zero and notifies the owner through selectionChangeCallback. CanExecute is derived
 * from StatusValue, and Status is kept as that value's description text. CancelCommand and the
 * Timer's Elapsed event both pass the current Address to cancelCallback. Dispose releases the
 * timer.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Reactive;
using System.Reactive.Linq;
using System.Timers;
using Sellaza.Core;
using JetBrains.Annotations;
using PB_ServerManagement.Models;
using ReactiveUI;

namespace PB_ServerManagement.ViewModels
{
    public class PbSystemEntity : ReactiveObject, IDisposable
    {
        /// <summary>
        /// Backing for CanExecute, fed from the StatusValue pipeline built in the constructor; read
        /// only through its Value.
        /// </summary>
        private readonly ObservableAsPropertyHelper<bool> _canExecute;

        private IPAddress _address;

        private string _ipAddress;

        private string _machineName;

        private bool _isSelected;

        private ActionStatus _statusValue;

        private double _progress;

        private string _pbVersion;

        private string _status;

        private string _wdVersion;

        private IEnumerable<string> _wdVersions = new List<string>();

        private IEnumerable<string> _pbVersions = new List<string>();
        
        private bool _isEnabled = true;

        /// <summary>
        /// device must be non-null, and so must its IpAddress, which is converted to text here.
        /// selectionChangeCallback is invoked with no null check, so it is required; cancelCallback
        /// may be null, and then cancelling does nothing.
        /// </summary>
        public PbSystemEntity([NotNull] DeviceBase device, Action selectionChangeCallback, Action<IPAddress> cancelCallback = null)
        {
            Address = device.IpAddress;
            IpAddress = device.IpAddress.ToString();
            MachineName = device.MachineName;
            WdVersions =  device.InstalledWdVersions;
            PbVersions = device.InstalledPbVersions;
            GpuName = device.GpuName;
            NetworkConnectionSpeed = device.NetworkConnectionSpeed;
            OutputResolution1 = device.OutputResolution1;
            OutputResolution2 = device.OutputResolution2;
            OutputResolution3 = device.OutputResolution3;
            OutputResolution4 = device.OutputResolution4;
            MosaicActivated = device.MosaicActivated;           
            DpiScalingForced = device.DpiScalingForced;            
            SelectedPBVersion = device.PbVersion;
            PBStatus = device.Status;
            SelectedWDVersion = device.WdVersion;
            WDStatus = device.WdStatus;
            FPS = device.Fps;
            MenuVersion = device.MenuVersion;
            MacAddress = device.MacAddress;

            // The timer keeps its default settings and is never started here, so the owner must
            // set it up and start it. When it elapses, it cancels using whatever Address holds at
            // that moment.
            Timer = new Timer();
            Timer.Elapsed += (s, e) => { cancelCallback?.Invoke(Address); };


            // For example, "7.3.1" splits into "7", "3" and "1", giving major 7 and minor 3, so
            // the row is enabled. "7.2" is disabled as NotSupported, and "10.0" is enabled.
            var versions = (device.MenuVersion ?? string.Empty).Split('.');

            // Both the major and minor parts must parse, or IsEnabled stays true and StatusValue
            // keeps its default. A version with no dot, or a null MenuVersion, is treated the
            // same way.
            if (versions.Length > 1 && Int32.TryParse(versions[0], out int major) && Int32.TryParse(versions[1], out int minor))
            {
                if (major > 7 || (major == 7 && minor >= 3))
                {
                    IsEnabled = true;
                    StatusValue = ActionStatus.None;
                }
                else
                {
                    IsEnabled = false;
                    StatusValue = ActionStatus.NotSupported;
                }
            }

            // WhenAnyValue emits the current value on subscribe, so selectionChangeCallback also
            // runs once during construction with false. Handling is moved to the dispatcher
            // thread.
            this.WhenAnyValue(p => p.IsSelected).ObserveOnDispatcher().Do(
                v =>
                {
                    if (v)
                    {
                        Progress = 0.0;
                    }

                    selectionChangeCallback.Invoke();
                }).Subscribe();

            // Only statuses outside this list make CanExecute true. None, Installing, Done,
            // Failed, Offline, FailedToSetVersion and NotSupported all give false, so a row that
            // is new, busy, finished or unsupported reports false.
            _canExecute = this.WhenAnyValue(x => x.StatusValue).ObserveOnDispatcher().Select(s => s != ActionStatus.None && s != ActionStatus.Installing && s != ActionStatus.Done && s != ActionStatus.Failed && s != ActionStatus.Offline && s != ActionStatus.FailedToSetVersion && s != ActionStatus.NotSupported).ToProperty(this, p => p.CanExecute);

            // Runs the same cancel path as the timer, so a manual cancel and a timeout reach the
            // owner identically.
            CancelCommand = ReactiveCommand.Create(() => { cancelCallback?.Invoke(Address); });
        }

        public string MacAddress { get; }

        public string MenuVersion { get; }

        public string FPS { get; }

        public string WDStatus { get; }

        public string SelectedWDVersion { get; }

        public string PBStatus { get; }

        public string SelectedPBVersion { get; }

        public string DpiScalingForced { get; }

        public string MosaicActivated { get; }
        
        public string OutputResolution4 { get; }

        public string OutputResolution3 { get; }

        public string OutputResolution2 { get; }

        public string OutputResolution1 { get; }

        public string GpuName { get; }

        public string NetworkConnectionSpeed { get; }

        /// <summary>
        /// Because values pass through the dispatcher, this can briefly lag a StatusValue that was
        /// just set.
        /// </summary>
        public bool CanExecute => _canExecute.Value;

        public ReactiveCommand<Unit, Unit> CancelCommand { get; }

        public Timer Timer { get; }

        public IPAddress Address
        {
            get => _address;
            set => this.RaiseAndSetIfChanged(ref _address, value);
        }

        public string IpAddress
        {
            get => _ipAddress;
            set => this.RaiseAndSetIfChanged(ref _ipAddress, value);
        }

        public string MachineName
        {
            get => _machineName;
            set => this.RaiseAndSetIfChanged(ref _machineName, value);
        }

        /// <summary>
        /// Setting this to true clears Progress before the owner is told, through the subscription
        /// in the constructor.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set => this.RaiseAndSetIfChanged(ref _isSelected, value);
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set => this.RaiseAndSetIfChanged(ref _isEnabled, value);
        }

        /// <summary>
        /// Status only changes as a side effect of setting StatusValue.
        /// </summary>
        public string Status
        {
            get => _status;
            private set => this.RaiseAndSetIfChanged(ref _status, value);
        }

        public ActionStatus StatusValue
        {
            get => _statusValue;
            // Status is recomputed on every set, even when the value is unchanged, which keeps the
            // text in step with the enum's description.
            set
            {
                this.RaiseAndSetIfChanged(ref _statusValue, value);
                Status = _statusValue.GetDescriptionFromEnumValue();
            }
        }

        public double Progress
        {
            get => _progress;
            set => this.RaiseAndSetIfChanged(ref _progress, value);
        }

        public string PbVersion
        {
            get => _pbVersion;
            set => this.RaiseAndSetIfChanged(ref _pbVersion, value);
        }

        public string WdVersion
        {
            get => _wdVersion;
            set => this.RaiseAndSetIfChanged(ref _wdVersion, value);
        }

        public IEnumerable<string> WdVersions
        {
            get => _wdVersions;
            set => this.RaiseAndSetIfChanged(ref _wdVersions, value);
        }

        public IEnumerable<string> PbVersions
        {
            get => _pbVersions;
            set => this.RaiseAndSetIfChanged(ref _pbVersions, value);
        }

        /// <summary>
        /// Disposing the timer stops further Elapsed events, so no cancel fires after the row is
        /// released.
        /// </summary>
        public void Dispose()
        {
            Timer.Dispose();
        }
    }
}
