/*
 * Hooks the open button to the view model's OpenRaidControlCommand while the control is active and
 * releases that binding when it deactivates, so the binding is rebuilt on each activation.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows.Controls;

namespace PB_Menu.Views;

/// <summary>
///     RaidControllerView.xaml 的交互逻辑
/// </summary>
public partial class RaidControllerView
    : ReactiveUserControl<RaidControllerViewModel>
{
    public RaidControllerView()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            this.BindCommand(ViewModel, vm=> vm.OpenRaidControlCommand, vw => vw.OpenButton)
                .DisposeWith(d);
        });
    }
}
