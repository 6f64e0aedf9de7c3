/*
 * Builds a dialog that shows the view model's device list for remote uninstalling and lets the
 * user pick the software application and version. On each activation it wraps the device list in a
 * sortable collection view and ties the choice boxes, grid, message label and OK button to
 * view-model properties, with bindings disposed on deactivation. Clicking the Name or Address
 * column header toggles between ascending and descending comparers. Cancel and closing both go
 * through the view model's OnClosing.
 */
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Data;
using PB_ServerManagement.ViewModels;
using ReactiveUI;

namespace PB_ServerManagement.Views
{
    public partial class UninstallDialog : ReactiveWindow<RemoteUninstallViewModel>
    {
        public UninstallDialog()
        {
            InitializeComponent();
            this.WhenActivated(d =>
            {
                // The view from GetDefaultView is the one the grid shows once ItemsSource is bound
                // to the same DeviceList, so setting CustomSort here orders the grid; devices
                // start in ascending address order.
                DeviceListViewSource = CollectionViewSource.GetDefaultView(this.ViewModel.DeviceList) as ListCollectionView;
                DeviceListViewSource.CustomSort = new PbSystemEntityComparerByAddress();

                this.OneWayBind(ViewModel, vm => vm.PbApps, vw => vw.SoftwareChoice.ItemsSource).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.SelectedPbApplication, vw => vw.SoftwareChoice.SelectedItem).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.DeviceList, vw => vw.DeviceGrid.ItemsSource).DisposeWith(d);
                // The label and the grid use opposite conversions of DeviceList.Any(), so exactly
                // one is visible: an empty list shows the message, a non-empty one shows the grid.
                this.OneWayBind(ViewModel, vm => vm.DeviceList, vw => vw.MessageLabel.Visibility, v => (v.Any() ? Visibility.Collapsed : Visibility.Visible)).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.DeviceList, vw => vw.DeviceGrid.Visibility, v => (v.Any() ? Visibility.Visible : Visibility.Collapsed)).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.CanExecute, vw => vw.OkButton.IsEnabled).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.SelectedPbVersion, vw => vw.PbVersionSelection.SelectedItem).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.AvailablePbVersions, vw => vw.PbVersionSelection.ItemsSource).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.SelectedWdVersion, vw => vw.WdVersionSelection.SelectedItem).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.AvailableWdVersions, vw => vw.WdVersionSelection.ItemsSource).DisposeWith(d);
                // One IsPandorasBox flag picks which version box is shown: true shows the PB
                // version choice, false shows the WD version choice.
                this.OneWayBind(ViewModel, vm => vm.IsPandorasBox, vw => vw.PbVersionSelection.Visibility, vm => vm ? Visibility.Visible : Visibility.Collapsed).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.IsPandorasBox, vw => vw.WdVersionSelection.Visibility, vm => vm ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);

                this.BindCommand(ViewModel, vm => vm.OkCommand, v => v.OkButton).DisposeWith(d);

                CancelButton.Click += (s, e) => Close();
                // The window itself is handed to OnClosing; the null-conditional skips the call
                // when no ViewModel is set.
                Closing += (s, e) => ViewModel?.OnClosing(this);
                NameHeader.MouseLeftButtonDown += (s, e) =>
                {
                    // _nameDescending starts false, so the first click sorts by name ascending and
                    // the next one descending, alternating after that.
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
                AddressHeader.MouseLeftButtonDown += (s, e) =>
                {
                    // This flag is separate from the name flag and also starts false, so the first
                    // Address click applies ascending address order, the same order set at
                    // activation.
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
        /// Holds the collection view whose CustomSort the header handlers replace; it is reassigned
        /// on every activation.
        /// </summary>
        public ListCollectionView DeviceListViewSource { get; set; }
        private bool _ipDescending;
        private bool _nameDescending;
    }
}
