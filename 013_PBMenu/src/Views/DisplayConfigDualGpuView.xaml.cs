/*
 * Binds a dual-GPU display screen while it is active: DisplayInfo goes two ways into the nested
 * DisplayUnitControl, and each GPU's port list fills its own box.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;

namespace PB_Menu.Views;

public partial class DisplayConfigDualGpuView : ReactiveUserControl<DisplayConfigDualGpuViewModel>
{
    public DisplayConfigDualGpuView()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            // Because this binding is two-way, replacing the nested control's view model also
            // updates DisplayInfo.
            this.Bind(ViewModel, vm => vm.DisplayInfo, vw => vw.DisplayUnitControl.ViewModel).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.Gpu1Ports, vw => vw.Gpu1Box.ItemsSource).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.Gpu2Ports, vw => vw.Gpu2Box.ItemsSource).DisposeWith(d);
        });
    }
}
