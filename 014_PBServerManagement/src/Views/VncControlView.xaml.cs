/*
 * Wires a user control for a VNC session to its view model. On activation it shows the Disconnect
 * and Exit Full Screen buttons only while a connection is active, fills the address choice from
 * IpCollection, and binds their commands. Pressing Return in the address box runs ConnectCommand.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PB_ServerManagement.ViewModels;
using ReactiveUI;

namespace PB_ServerManagement.Views
{
    public partial class VncControlView : ReactiveUserControl<VncControlViewModel>
    {
        public VncControlView()
        {
            InitializeComponent();
            this.WhenActivated(d =>
            {
                this.OneWayBind(ViewModel, vm => vm.IsVncConnected, vw => vw.DisconnectButton.Visibility, v => v? Visibility.Visible : Visibility.Collapsed).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.IsVncConnected, vw => vw.ExitFullScreenButton.Visibility, v => v ? Visibility.Visible : Visibility.Collapsed).DisposeWith(d);
                // SelectedIp is bound two-way to the box's Text rather than its SelectedItem, so
                // an address typed by hand reaches the view model as well as one picked from the
                // list.
                this.OneWayBind(ViewModel, vm => vm.IpCollection, vw => vw.Choice.ItemsSource).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.SelectedIp, vw => vw.Choice.Text).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.DisconnectCommand, v => v.DisconnectButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.ExitFullScreenCommand, v => v.ExitFullScreenButton).DisposeWith(d);

                // Connecting is triggered only by the Return key; this subscription is
                // disposed with the activation, so each activation has a single handler.
                Choice.Events().KeyUp.Subscribe(args =>
                {
                    if (args.Key != Key.Return) return;
                    // Execute returns an observable, and subscribing to it is what runs the
                    // command; the result is ignored.
                    ViewModel.ConnectCommand.Execute().Subscribe();
                }).DisposeWith(d);
            });
        }
    }
}
