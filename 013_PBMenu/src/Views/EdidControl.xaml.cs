/*
 * Lists custom EDIDs from the view model, keeps the list's selection in sync both ways, and wires
 * the add and remove buttons to view model commands while the control is active.
 */
using System.Reactive.Disposables;
using System.Windows;
using PB_Menu.ViewModels;
using PB_Menu.Util.Models;
using ReactiveUI;

namespace PB_Menu.Views;

/// <summary>
/// Interaction logic for EdidControl.xaml
/// </summary>
public partial class EdidControl : ReactiveUserControl<EdidControlViewModel>
{
    public EdidControl()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            this.OneWayBind(ViewModel, vm => vm.CustomEdidList, vw => vw.EdidList.ItemsSource).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.SelectedEdid, vw => vw.EdidList.SelectedItem).DisposeWith(d);
            // BindCommand sets each button's Command, so the button's enabled state follows that
            // command's CanExecute.
            this.BindCommand(ViewModel, vm => vm.AddEdidCommand, vw => vw.AddEdidButton).DisposeWith(d);
            this.BindCommand(ViewModel, vm => vm.RemoveEdidCommand, vw => vw.RemoveEdidButton).DisposeWith(d);
        });
    }
}
