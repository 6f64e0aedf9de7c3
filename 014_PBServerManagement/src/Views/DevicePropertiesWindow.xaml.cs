/*
 * Code-behind for a dialog that edits one device's properties. On activation it ties each input
 * control to its view model property: editable fields bind both ways, while lists, visibility and
 * enabled state bind one way from flags. Event handlers add focus behaviour for the alias and IP
 * boxes, fill the IP box from a chosen discovered network device, and close the window from the
 * buttons. OK parses the IP text first, then passes a tuple of the field values to the view
 * model's OK command and closes once that command completes. After the window has loaded, device
 * discovery is started on the view model.
 */
using PB_ServerManagement.Models;
using PB_ServerManagement.ViewModels;
using ReactiveUI;
using System;
using System.Linq;
using System.Net;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using WPFCustomMessageBox;

namespace PB_ServerManagement.Views
{
    /// <summary>
    /// Interaction logic for DevicePropertiesWindow.xaml
    /// </summary>
    public partial class DevicePropertiesWindow : ReactiveWindow<DevicePropertiesViewModel>
    {
        public DevicePropertiesWindow()
        {
            InitializeComponent();

            // Bindings made here are disposed through the disposables when the view deactivates,
            // so they live only while the window is active.
            this.WhenActivated(disposables =>
            {
                this.Bind(ViewModel, 
                    vm => vm.MachineName, 
                    vw => vw.MachineName.Text).DisposeWith(disposables);
                this.Bind(ViewModel,
                    vm => vm.Name, 
                    vw => vw.AliasInput.Text).DisposeWith(disposables);
                this.OneWayBind(ViewModel, 
                    vm => vm.NetworkDevices, 
                    v => v.NetworkDevicesComboBox.ItemsSource).DisposeWith(disposables);
                this.Bind(ViewModel, 
                    vm => vm.IpAddress, 
                    vw => vw.IpAddressInput.Text).DisposeWith(disposables);
                this.Bind(ViewModel, 
                    vm => vm.MacAddress, 
                    vw => vw.MacAddressInput.Text).DisposeWith(disposables);
                // The machine name label and text box are both hidden when the name is null or
                // empty, so an empty name collapses the whole row.
                this.OneWayBind(ViewModel, 
                    vm => vm.MachineName, 
                    vw => vw.MachineNameLabel.Visibility,
                    val => string.IsNullOrEmpty(val) ? Visibility.Collapsed : Visibility.Visible
                    ).DisposeWith(disposables);
                this.OneWayBind(ViewModel, 
                    vm => vm.MachineName, 
                    vw => vw.MachineName.Visibility,
                    val => string.IsNullOrEmpty(val) ? Visibility.Collapsed : Visibility.Visible
                    ).DisposeWith(disposables);
                this.Bind(ViewModel, 
                    vm => vm.IconPath, 
                    vw => vw.FilePathInput.Text).DisposeWith(disposables);
                // The browse button and the path box can only be used for custom devices, and the
                // button is also dimmed to 30% opacity when they can't.
                this.OneWayBind(ViewModel, 
                    vm => vm.IsCustomDevice, 
                    vw => vw.FileBrowseButton.IsEnabled).DisposeWith(disposables);
                this.OneWayBind(ViewModel, 
                    vm => vm.IsCustomDevice, 
                    vw => vw.FilePathInput.IsEnabled).DisposeWith(disposables);
                this.OneWayBind(ViewModel,
                    vm => vm.IsCustomDevice,
                    vw => vw.FileBrowseButton.Opacity,
                    v => v ? 1 : 0.3).DisposeWith(disposables);
                // The MAC address field and its label are hidden for TCP devices (true maps to
                // Collapsed) and shown otherwise.
                this.OneWayBind(ViewModel, 
                    vm => vm.IsTcpDevice, 
                    vw => vw.MacAddressInput.Visibility,
                    v => v ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(disposables);
                this.OneWayBind(ViewModel,
                    vm => vm.IsTcpDevice,
                    vw => vw.MacAddressLabel.Visibility,
                    v => v ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(disposables);
                this.OneWayBind(ViewModel,
                    vm => vm.Pages,
                    vw => vw.PageList.ItemsSource)
                    .DisposeWith(disposables);
                this.OneWayBind(ViewModel,
                    vm => vm.DeviceTypes,
                    vw => vw.DeviceTypeSelection.ItemsSource)
                    .DisposeWith(disposables);
                this.Bind(ViewModel,
                    vm => vm.SelectedDeviceType,
                    vw => vw.DeviceTypeSelection.SelectedItem)
                    .DisposeWith(disposables);
                this.Bind(ViewModel,
                    vm => vm.Notes,
                    v => v.NotesTextBox.Text)
                    .DisposeWith(disposables);
                // The parameter observable emits this window once and never completes, so each
                // execution of the browse command receives this window as its parameter.
                this.BindCommand(ViewModel, 
                    vm => vm.BrowseCommand, 
                    vw => vw.FileBrowseButton, 
                    Observable.Never<Window>().StartWith(this))
                    .DisposeWith(disposables);
                // Selecting the existing alias on focus lets typing replace it, and an empty box
                // has nothing to select.
                AliasInput.GotFocus += (s, e) =>
                {
                    if(!string.IsNullOrEmpty(AliasInput.Text))
                    {
                        AliasInput.SelectAll();
                    }
                };
                IpAddressInput.GotFocus += (s, e) =>
                {
                    if (IpAddressInput.Text.Equals(IPAddress.Any.ToString()))
                    {
                        IpAddressInput.Text = string.Empty;
                    }
                    if (!string.IsNullOrEmpty(IpAddressInput.Text))
                    {
                        IpAddressInput.SelectAll();
                    }
                };
                IpAddressInput.LostFocus += (s, e) =>
                {
                    if (string.IsNullOrEmpty(IpAddressInput.Text))
                    {
                        IpAddressInput.Text = IPAddress.Any.ToString();
                    }
                };
                // Validation runs before the command. Text that IPAddress.TryParse rejects, such
                // as "abc", shows a message and leaves the window open. Otherwise the parsed
                // address and the raw text of the other fields go to OkCommand as one tuple. The
                // window closes only after the command is awaited, so an exception from the
                // command skips Close.
                OkButton.Click += async (s, e) =>
                {
                    if (!IPAddress.TryParse(IpAddressInput.Text, out var ip))
                    {
                        CustomMessageBox.Show("Not a valid Ip Address");
                        return;
                    }
                    await ViewModel.OkCommand.Execute((AliasInput.Text, ip, MacAddressInput.Text, (string)DeviceTypeSelection.SelectedItem, FilePathInput.Text));
                    this.Close();
                };
                CancelButton.Click += (s, e) =>
                {
                    Close();
                };
                CancelButton.Click += (s, e) =>
                {
                    Close();
                };
                // Copies the chosen device's IP text into the IP box. An item that is not a
                // NetworkDevice, or one with no IpAddress, clears the box. Events with no added
                // item, such as the reset below, are ignored.
                NetworkDevicesComboBox.SelectionChanged += (s, e) =>
                {
                    if (ViewModel == null || e.AddedItems.Count < 1)
                    {
                        return;
                    }
                    IpAddressInput.Text = (e.AddedItems[0] as NetworkDevice)?.IpAddress ?? "";
                };
                // Resetting the selection each time the list opens means that picking the same
                // device again still counts as a change and refills the IP box.
                NetworkDevicesComboBox.DropDownOpened += (sender, args) =>
                {
                    NetworkDevicesComboBox.SelectedIndex = -1;
                };
            });
            // Discovery starts on Loaded rather than in the activation block, and the call is
            // skipped if no view model is assigned.
            Loaded += (sender, args) =>
            {
                ViewModel?.DiscoverProjectors();
            };
        }
    }
}
