/*
 * While the control is active, this view wires the adapter editor to its view model. The Adapters
 * list feeds both a grid and a selector. The MAC, IP, subnet mask and gateway text fields and the
 * DHCP checkbox bind two-way, and the apply button runs ApplyCommand. IsDhcp makes the three
 * address fields read-only, and having no selected adapter disables them and the MAC field. Typing
 * in the address fields is limited to digits and dots.
 */
using ReactiveUI;
using System.Windows.Controls;
using PB_Menu.ViewModels;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Windows;

namespace PB_Menu.Views
{
    public partial class NetworkConfigurationView : ReactiveUserControl<NetworkConfigurationViewModel>
    {
        public NetworkConfigurationView()
        {
            InitializeComponent();
            this.WhenActivated(d =>
            {
                this.OneWayBind(ViewModel, vm => vm.Adapters, vw => vw.AdapterGrid.ItemsSource).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.Adapters, vw => vw.AdapterSelection.ItemsSource).DisposeWith(d);

                // Two-way, so choosing in the selector sets SelectedAdapter, which in turn drives
                // the enabled state of the fields bound below.
                this.Bind(ViewModel, vm => vm.SelectedAdapter, vw => vw.AdapterSelection.SelectedItem).DisposeWith(d);

                this.Bind(ViewModel, vm => vm.MacAddress, vw => vw.MacAddress.Text).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.IpAddress, vw => vw.IpAddressInput.Text).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.SubnetMask, vw => vw.SubnetMaskInput.Text).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.Gateway, vw => vw.GatewayInput.Text).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.IsDhcp, vw => vw.IsDHCP.IsChecked).DisposeWith(d);

                // IsDhcp maps straight to IsReadOnly: when DHCP is checked, the fields still show
                // their values but can't be edited.
                this.OneWayBind(ViewModel, vm => vm.IsDhcp, vw => vw.IpAddressInput.IsReadOnly).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.IsDhcp, vw => vw.SubnetMaskInput.IsReadOnly).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.IsDhcp, vw => vw.GatewayInput.IsReadOnly).DisposeWith(d);

                // The converter turns the adapter into a bool: null gives false and disables the
                // field, and any adapter gives true.
                this.OneWayBind(ViewModel, vm => vm.SelectedAdapter, vw => vw.MacAddress.IsEnabled, v => v != null).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.SelectedAdapter, vw => vw.IpAddressInput.IsEnabled, v => v != null).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.SelectedAdapter, vw => vw.SubnetMaskInput.IsEnabled, v => v != null).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.SelectedAdapter, vw => vw.GatewayInput.IsEnabled, v => v != null).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.ApplyCommand, vw => vw.ApplyButton).DisposeWith(d);

                // PreviewTextInput fires before the typed text is inserted. Setting Handled drops
                // the input when it holds any character other than a digit or a dot, so "7" or "."
                // gets through and "a" or "-" is discarded.
                IpAddressInput.PreviewTextInput += (s, e) =>
                {
                    Regex regex = new Regex("[^0-9\\.]+");
                    e.Handled = regex.IsMatch(e.Text);
                };

                // Same digit-and-dot filter as the IP address field.
                SubnetMaskInput.PreviewTextInput += (s, e) =>
                {
                    Regex regex = new Regex("[^0-9\\.]+");
                    e.Handled = regex.IsMatch(e.Text);
                };

                // Same digit-and-dot filter for the gateway field.
                GatewayInput.PreviewTextInput += (s, e) =>
                {
                    Regex regex = new Regex("[^0-9\\.]+");
                    e.Handled = regex.IsMatch(e.Text);
                };
            });
        }
    }
}
