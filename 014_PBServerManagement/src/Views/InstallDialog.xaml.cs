/*
 * Provides the remote-install window, whose controls are tied to a RemoteInstallViewModel each
 * time the window activates. Inside WhenActivated it takes the shared default view of the view
 * model's device list and sorts it by address. It then binds software choice, installer path,
 * option checkboxes, VNC password and device grid to view model properties, with the bindings
 * disposed on deactivation. It also wires the OK, Cancel, closing and column-header handlers. The
 * name and address headers swap comparers on the device view to alternate ascending and descending
 * order. Clicking a row toggles that device's selection.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using PB_ServerManagement.ViewModels;
using ReactiveUI;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Data;

namespace PB_ServerManagement.Views
{
    /// <summary>
    /// Interaction logic for InstallDialog.xaml
    /// </summary>
    public partial class InstallDialog :
        ReactiveWindow<RemoteInstallViewModel>
    {
        /// <summary>
        /// Sort-direction toggles for the address and name headers; both start false, so a header's
        /// first click applies its ascending comparer.
        /// </summary>
        private bool _ipDescending;
        private bool _nameDescending;
        /// <summary>
        /// Default collection view over DeviceList, so changing its CustomSort re-sorts the grid
        /// bound to that collection; stays null if ViewModel is null at activation or the view is
        /// not a ListCollectionView.
        /// </summary>
        public ListCollectionView DeviceListViewSource { get; set; }

        public InstallDialog()
        {
            InitializeComponent();
            this.WhenActivated(d =>
            {
                if (ViewModel != null)
                {
                    DeviceListViewSource = CollectionViewSource.GetDefaultView(ViewModel.DeviceList) as ListCollectionView;
                }

                if (DeviceListViewSource != null)
                {
                    // Starts in ascending address order, although _ipDescending is still false, so
                    // the first address-header click re-applies this same order.
                    DeviceListViewSource.CustomSort = new PbSystemEntityComparerByAddress();
                }

                this.OneWayBind(ViewModel,
                        vm => vm.PbSoftWares,
                        vw => vw.SoftwareChoice.ItemsSource)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.SelectedPbApplication,
                        vw => vw.SoftwareChoice.SelectedItem)
                    .DisposeWith(d);

                // Only the exact value "Pandoras Box" gets the Pandoras Box note; any other value,
                // including null, shows the Widget Designer note.
                this.OneWayBind(ViewModel,
                        vm => vm.SelectedPbApplication,
                        vw => vw.NoteText.Text,
                        v => v == "Pandoras Box" ? "NOTE: This action requires Pandoras Box V8.3 or above." : "NOTE: This action requires Widget Designer V6.5.2 or above.")
                    .DisposeWith(d);

                // For example, "Pandoras Box" becomes "Select Pandoras Box installer:".
                this.OneWayBind(ViewModel,
                        vm => vm.SelectedPbApplication,
                        vw => vw.SelectInstallerLabel.Text,
                        v => $"Select {v} installer:")
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.IsFullscreen,
                        vw => vw.SetFullscreenCheckBox.IsChecked)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.IsDomainInputEnabled,
                        vw => vw.DomainInput.IsEnabled)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.Domain,
                        vw => vw.DomainInput.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.IsVncPasswordVisible,
                        vw => vw.VncPasswordGrid.Visibility,
                        v => v ? Visibility.Visible : Visibility.Collapsed)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.IsVncPasswordEnable,
                        vw => vw.VncPasswordCheckBox.IsChecked)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.IsVncPasswordEnable,
                        vw => vw.VncPasswordTextBox.IsEnabled)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.VncPassword,
                        vw => vw.VncPasswordTextBox.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.IsSetVersionEnable,
                        vw => vw.SetVersionCheckBox.IsEnabled)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.IsSetVersion,
                        vw => vw.SetVersionCheckBox.IsChecked)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.IsDeleteInstaller,
                        vw => vw.DeleteInstallerCheckBox.IsChecked)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.ShowPbSettings,
                        vw => vw.PbSettings.Visibility,
                        v => v ? Visibility.Visible : Visibility.Collapsed)
                    .DisposeWith(d);

                // Grid devices
                this.OneWayBind(ViewModel,
                        vm => vm.DeviceList,
                        vw => vw.DeviceGrid.ItemsSource)
                    .DisposeWith(d);

                // This and the next binding are complementary: an empty list shows the message and
                // hides the grid, and a non-empty list does the reverse.
                this.OneWayBind(ViewModel,
                        vm => vm.DeviceList,
                        vw => vw.MessageLabel.Visibility,
                        v => v.Any() ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.DeviceList,
                        vw => vw.DeviceGrid.Visibility,
                        v => v.Any() ? Visibility.Visible : Visibility.Collapsed)
                    .DisposeWith(d);

                // Two-way binding, so OkButton.IsEnabled follows CanExecute, and a change to the
                // button's IsEnabled is also written back to the view model.
                this.Bind(ViewModel,
                        vm => vm.CanExecute,
                        vw => vw.OkButton.IsEnabled)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.InstallerPath,
                        vw => vw.InstallerPath.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.IsWrongVersion,
                        vw => vw.WrongVersionMessage.Visibility,
                        v => v ? Visibility.Visible : Visibility.Collapsed)
                    .DisposeWith(d);


                // The parameter observable emits this window once and never completes, so every
                // BrowseInstallerCommand execution receives this window as its parameter.
                this.BindCommand(ViewModel,
                        vm => vm.BrowseInstallerCommand,
                        vw => vw.BrowseButton,
                        Observable.Never<Window>().StartWith(this))
                    .DisposeWith(d);

                this.BindCommand(ViewModel,
                        vm => vm.CancelAllCommand,
                        vw => vw.CancelAll)
                    .DisposeWith(d);

                // OkCommand is run from a click handler rather than BindCommand; awaiting
                // Execute() subscribes to the returned observable, which is what makes the command
                // run.
                OkButton.Click += async (s, e) => await ViewModel.OkCommand.Execute();

                // Closing the window raises Closing, so the view model's OnClosing also runs on
                // cancel.
                CancelButton.Click += (s, e) => this.Close();
                // The null-conditional skips OnClosing when no view model is attached.
                Closing += (s, e) => ViewModel?.OnClosing(this);
                // Alternates name sorting: with _nameDescending false the ascending comparer is
                // applied, then the flag flips, so clicks go ascending, descending, ascending.
                // Assigning a new CustomSort makes the view re-sort.
                NameHeader.MouseLeftButtonDown += (s, e) =>{
                    if (_nameDescending)
                    {
                        DeviceListViewSource.CustomSort = new PbSystemEntityDescendingComparerByName();
                    }
                    else
                    {
                        DeviceListViewSource.CustomSort = new PbSystemEntityComparerByName();
                    }

                    _nameDescending = !_nameDescending;
                };

                // Works like the name header but with its own flag. Because the view already
                // starts ascending by address, the first click shows no change and the second
                // gives descending order.
                AddressHeader.MouseLeftButtonDown += (s, e) =>
                {
                    if (_ipDescending)
                    {
                        DeviceListViewSource.CustomSort = new PbSystemEntityDescendingComparerByAddress();
                    }
                    else
                    {
                        DeviceListViewSource.CustomSort = new PbSystemEntityComparerByAddress();
                    }

                    _ipDescending = !_ipDescending;
                };

            });
        }

        /// <summary>
        /// Toggles selection of the clicked device. It returns early when the sender is not a
        /// DataGridRow, when its DataContext is not a PbSystemEntity, or when the device's
        /// IsEnabled is false.
        /// </summary>
        void DataGridRow_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!(sender is DataGridRow row)) return;
            if (!(row.DataContext is PbSystemEntity device)) return;
            if (device.IsEnabled == false) return;

            // Flipping rather than setting the value means a second click on the same row
            // deselects it.
            device.IsSelected = !device.IsSelected;
        }
    }
}
