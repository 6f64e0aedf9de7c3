/*
 * Shows one GPU port, using its index as the label text and switching the label colour and port
 * image on whether the view model reports the port as connected.
 */
using System;
using System.Reactive.Disposables;
using System.Windows.Media;
using PB_Menu.ViewModels;
using ReactiveUI;

namespace PB_Menu.Views;

/// <summary>
/// Interaction logic for GpuPortUnit.xaml
/// </summary>
public partial class GpuPortUnit : ReactiveUserControl<GpuPortUnitViewModel>
{
    public GpuPortUnit()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            this.Bind(ViewModel, vm => vm.Index, vw => vw.PortIndex.Content).DisposeWith(d);
            // Text is white (255,255,255) for a connected port and grey (140,140,140) otherwise,
            // with a new brush built on each change.
            this.OneWayBind(ViewModel, vm => vm.IsConnected, vw => vw.PortIndex.Foreground,
                v => (Brush)(v
                    ? new SolidColorBrush(Color.FromRgb(255, 255, 255))
                    : new SolidColorBrush(Color.FromRgb(140, 140, 140)))).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.IsConnected, vw => vw.PortImage.Source,
                v => v ? FindResource("ActiveGraphicPortImage") : FindResource("InActiveGraphicPortImage")).DisposeWith(d);
        });
    }
}
