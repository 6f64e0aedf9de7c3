/*
 * Shows four display units for a single-GPU setup while the view is active, binding each of
 * DisplayUnit1 to DisplayUnit4 two ways into the view model of its nested Display control.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;

namespace PB_Menu.Views;

public partial class DisplayConfigSingleGpuView : ReactiveUserControl<DisplayConfigSingleGpuViewModel>
{
    public DisplayConfigSingleGpuView()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            // Units are paired by number, so DisplayUnitN always drives DisplayN.
            this.Bind(ViewModel, vm => vm.DisplayUnit1, vw => vw.Display1.ViewModel).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.DisplayUnit2, vw => vw.Display2.ViewModel).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.DisplayUnit3, vw => vw.Display3.ViewModel).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.DisplayUnit4, vw => vw.Display4.ViewModel).DisposeWith(d);
        });
    }
}
