/*
 * Code-behind for a generic TCP device view that copies state from its view model onto the
 * DeviceControlUnit tile created by InitializeComponent. On each activation it binds the alias,
 * online flag, address, status text, status brush and icon, and wires a double-click command.
 * Every binding is tied to the activation's disposables, so it is removed on deactivation.
 */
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
    /// Interaction logic for GenericTcpControl.xaml
    /// </summary>
    public partial class GenericTcpControl : ReactiveUserControl<GenericTcpDeviceViewModel>
    {
        public GenericTcpControl()
        {
            InitializeComponent();

            // WhenActivated can run more than once over the control's life; DisposeWith on each
            // binding keeps bindings from piling up across activations.
            this.WhenActivated(d =>
            {
                // Unlike the other bindings, this one is two-way, so a change to the tile's Header
                // is written back to Alias.
                this.Bind(ViewModel,
                    vm => vm.Alias,
                    vw => vw.DeviceControlUnit.Header)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.IsOnline,
                    vw => vw.DeviceControlUnit.IsOnline)
                    .DisposeWith(d);

                // Address is turned into text with ToString before it reaches the tile's string
                // property.
                this.OneWayBind(ViewModel,
                    vm => vm.Address,
                    vw => vw.DeviceControlUnit.Address,
                    v => v.ToString())
                    .DisposeWith(d);

                // A null or empty status shows as "Offline"; any other text passes through
                // unchanged.
                this.OneWayBind(ViewModel,
                    vm => vm.Status,
                    vw => vw.DeviceControlUnit.Status,
                    s => string.IsNullOrEmpty(s) ? "Offline" : s)
                    .DisposeWith(d);

                // Online devices get an Azure status brush; otherwise a new grey brush is made
                // with all three channels at 0x6b.
                this.OneWayBind(ViewModel,
                    vm => vm.IsOnline,
                    vw => vw.DeviceControlUnit.StatusTextColor,
                    v => (v) ? Brushes.Azure : new SolidColorBrush(Color.FromRgb(0x6b, 0x6b, 0x6b)))
                    .DisposeWith(d);

                // DeviceImageType pairs a DeviceTypes key with a tuple. When Item1 is false the
                // offline icon for that type is chosen, otherwise the normal one. For example,
                // Projector with Item1 false gives OfflineProjectorIcon. Guarded arms must stay
                // above the plain arm for the same type, since the first match wins. Custom uses
                // ViewModel.Icon when Item2 is non-empty, read only when DeviceImageType changes,
                // and otherwise clears the icon. Unlisted types fall back to the generic TCP
                // icons. FindResource throws on a missing key, and the as cast gives null for a
                // resource that is not a DrawingImage.
                this.OneWayBind(ViewModel,
                    vm => vm.DeviceImageType,
                    vw => vw.DeviceControlUnit.IconImage,
                    v => v.Key switch
                    {
                        DeviceTypes.PandorasBoxServer4RU when (v.Value.Item1 == false) => FindResource("OfflineServer4RuIcon") as DrawingImage,
                        DeviceTypes.PandorasBoxServer4RU => FindResource("Server4RuIcon") as DrawingImage,
                        DeviceTypes.PandorasBoxCompactPlayer when (v.Value.Item1 == false) => FindResource("OfflineCompactPlayerIcon") as DrawingImage,
                        DeviceTypes.PandorasBoxCompactPlayer  => FindResource("CompactPlayerIcon") as DrawingImage,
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
                        _ when (v.Value.Item1 == false) => FindResource("OfflineGenericTcpIcon") as DrawingImage,
                        _ => FindResource("GenericTcpIcon") as DrawingImage
                    }).DisposeWith(d);

                // Each MouseDoubleClick on the tile runs DoubleClickCommand.
                this.BindCommand(ViewModel,
                    x => x.DoubleClickCommand,
                    y => y.DeviceControlUnit,
                    "MouseDoubleClick")
                    .DisposeWith(d);
            });
        }
    }
}
