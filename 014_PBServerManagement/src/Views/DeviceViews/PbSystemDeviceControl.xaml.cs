/*
 * Binds a PbSystemDeviceViewModel onto the DeviceControlUnit tile created by InitializeComponent,
 * following the generic TCP view but also showing frame rate. Every binding is one-way, so the
 * tile never writes back to the view model. The "---" values the view model can hold are turned
 * into readable text. Bindings are made on each activation and disposed with it, and a
 * double-click on the tile runs the view model's command.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using PB_ServerManagement.Models;
using PB_ServerManagement.ViewModels.DeviceViewModels;
using ReactiveUI;

namespace PB_ServerManagement.Views.DeviceViews
{
    /// <summary>
    /// Interaction logic for PbSystemDeviceControl.xaml
    /// </summary>
    public partial class PbSystemDeviceControl : ReactiveUserControl<PbSystemDeviceViewModel>
    {
        public PbSystemDeviceControl()
        {
            InitializeComponent();

            // All bindings join the activation's disposables, so deactivation removes them and a
            // later activation builds fresh ones.
            this.WhenActivated(d =>
            {
                // Header is bound one way here, so edits to the tile never reach Alias.
                this.OneWayBind(ViewModel,
                    vm => vm.Alias,
                    vw => vw.DeviceControlUnit.Header)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.IsOnline,
                    vw => vw.DeviceControlUnit.IsOnline)
                    .DisposeWith(d);

                // Address goes through ToString to fit the tile's string property.
                this.OneWayBind(ViewModel,
                    vm => vm.Address,
                    vw => vw.DeviceControlUnit.Address,
                    v => v.ToString())
                    .DisposeWith(d);

                // An Fps of "---" becomes "0fps". The empty check runs first so Equals is never
                // called on null, and null or any other text passes through as is.
                this.OneWayBind(ViewModel,
                    vm => vm.Fps,
                    vw => vw.DeviceControlUnit.FrameRate,
                    s => (!string.IsNullOrEmpty(s) && s.Equals("---")) ? "0fps" : s)
                    .DisposeWith(d);

                // Status maps in order: null or empty gives "Offline", "---" gives "Online", and
                // anything else is shown as given, so "Ready" stays "Ready".
                this.OneWayBind(ViewModel,
                    vm => vm.Status,
                    vw => vw.DeviceControlUnit.Status,
                    s => (string.IsNullOrEmpty(s)) ? "Offline" : s.Equals("---") ? "Online" : s)
                    .DisposeWith(d);

                // Online devices use an Azure brush for status text; offline ones get a newly
                // created grey with each channel at 0x6b.
                this.OneWayBind(ViewModel,
                    vm => vm.IsOnline,
                    vw => vw.DeviceControlUnit.StatusTextColor,
                    v => (v) ? Brushes.Azure : new SolidColorBrush(Color.FromRgb(0x6b, 0x6b, 0x6b)))
                    .DisposeWith(d);

                // Icons are chosen by the DeviceTypes key, with the offline variant when the
                // tuple's Item1 is false. Guarded arms come before plain ones because the first
                // match wins. Custom shows ViewModel.Icon if Item2 is non-empty and no icon
                // otherwise, and Icon is read only when DeviceImageType changes. Unlisted types
                // fall back to the server 4RU icons, not the generic TCP ones the other view uses.
                // FindResource throws on a missing key, and the as cast gives null for a resource
                // that is not a DrawingImage.
                this.OneWayBind(ViewModel,
                    vm => vm.DeviceImageType,
                    vw => vw.DeviceControlUnit.IconImage,
                    v => v.Key switch
                    {
                        DeviceTypes.PandorasBoxServer4RU when (v.Value.Item1 == false) => FindResource("OfflineServer4RuIcon") as DrawingImage,
                        DeviceTypes.PandorasBoxServer4RU => FindResource("Server4RuIcon") as DrawingImage,
                        DeviceTypes.PandorasBoxCompactPlayer when (v.Value.Item1 == false) => FindResource("OfflineCompactPlayerIcon") as DrawingImage,
                        DeviceTypes.PandorasBoxCompactPlayer => FindResource("CompactPlayerIcon") as DrawingImage,
                        DeviceTypes.Laptop when (v.Value.Item1 == false) => FindResource("OfflineLaptopDeviceIcon") as DrawingImage,
                        DeviceTypes.Laptop => FindResource("LaptopDeviceIcon") as DrawingImage,
                        DeviceTypes.Pc when (v.Value.Item1 == false) => FindResource("OfflinePcIcon") as DrawingImage,
                        DeviceTypes.Pc => FindResource("PcIcon") as DrawingImage,
                        DeviceTypes.VideoMatrix when (v.Value.Item1 == false) => FindResource("OfflineVideoMatrixIcon") as DrawingImage,
                        DeviceTypes.VideoMatrix => FindResource("VideoMatrixIcon") as DrawingImage,
                        DeviceTypes.Projector when (v.Value.Item1 == false) => FindResource("OfflineProjectorIcon") as DrawingImage,
                        DeviceTypes.Projector => FindResource("ProjectorIcon") as DrawingImage,
                        DeviceTypes.LEDWall when (v.Value.Item1 == false) => FindResource("OfflineLedWallIcon") as DrawingImage,
                        DeviceTypes.LEDWall => FindResource("LedWallIcon") as DrawingImage,
                        DeviceTypes.Display when (v.Value.Item1 == false) => FindResource("OfflineDisplayDeviceIcon") as DrawingImage,
                        DeviceTypes.Display => FindResource("DisplayDeviceIcon") as DrawingImage,
                        DeviceTypes.Custom when (!string.IsNullOrEmpty(v.Value.Item2)) => ViewModel.Icon,
                        DeviceTypes.Custom => null,
                        DeviceTypes.NetworkSwitch when (v.Value.Item1 == false) => FindResource("OfflineNetworkSwitchIcon") as DrawingImage,
                        DeviceTypes.NetworkSwitch => FindResource("NetworkSwitchIcon") as DrawingImage,
                        DeviceTypes.GenericTCP when (v.Value.Item1 == false) => FindResource("OfflineGenericTcpIcon") as DrawingImage,
                        DeviceTypes.GenericTCP => FindResource("GenericTcpIcon") as DrawingImage,
                        _ when (v.Value.Item1 == false) => FindResource("OfflineServer4RuIcon") as DrawingImage,
                        _ => FindResource("Server4RuIcon") as DrawingImage
                    }).DisposeWith(d);

                // A MouseDoubleClick on the tile runs DoubleClickCommand.
                this.BindCommand(ViewModel,
                    x => x.DoubleClickCommand,
                    y => y.DeviceControlUnit,
                    "MouseDoubleClick")
                    .DisposeWith(d);
            });
        }
    }
}
