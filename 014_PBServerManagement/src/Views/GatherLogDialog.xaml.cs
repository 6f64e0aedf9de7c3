/*
 * Lets the user pick a software entry, review a device list and set a log path before running the
 * view model's OK command. On activation it binds the software choice, device grid, OK button
 * state and log path to the view model, and shows either the grid or a message depending on
 * whether the device list has entries. Clicking a column header replaces the sort comparer on the
 * device list's default view, alternating ascending and descending. Clicking a row flips that
 * device's selection flag.
 */
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using PB_ServerManagement.ViewModels;
using ReactiveUI;

namespace PB_ServerManagement.Views
{
    public partial class GatherLogDialog : ReactiveWindow<GatherLogViewModel>
    {
        /// <summary>
        /// Default collection view of the view model's device list; because the grid shows the same
        /// list, setting CustomSort here reorders the grid.
        /// </summary>
        public ListCollectionView DeviceListViewSource { get; set; }

        /// <summary>
        /// Each flag picks the direction for the next click on its header; both start false, so the
        /// first click sorts ascending.
        /// </summary>
        private bool _ipDescending;
        private bool _nameDescending;

        public GatherLogDialog()
        {
            InitializeComponent();
            this.WhenActivated(d =>
            {
                this.OneWayBind(ViewModel, vm => vm.PbSoftWares, vw => vw.SoftwareChoice.ItemsSource)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.SelectedPbApplication, vw => vw.SoftwareChoice.SelectedItem)
                    .DisposeWith(d);

                // Reads ViewModel.DeviceList, so this runs inside activation; the grid starts
                // sorted ascending by address.
                DeviceListViewSource = CollectionViewSource.GetDefaultView(this.ViewModel.DeviceList) as ListCollectionView;
                DeviceListViewSource.CustomSort = new PbSystemEntityComparerByAddress();

                this.OneWayBind(ViewModel, vm => vm.DeviceList, vw => vw.DeviceGrid.ItemsSource)
                    .DisposeWith(d);

                // An empty list shows the message label and hides the grid, and any entry reverses
                // both.
                this.OneWayBind(ViewModel, vm => vm.DeviceList,
                        vw => vw.MessageLabel.Visibility, v => v.Any() ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel, vm => vm.DeviceList,
                        vw => vw.DeviceGrid.Visibility, v => v.Any() ? Visibility.Visible : Visibility.Collapsed)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.CanExecute, vw => vw.OkButton.IsEnabled)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.LogPath, vw => vw.LogPathInput.Text)
                    .DisposeWith(d);

                // The sequence yields this window once and never completes, so the window becomes
                // the command parameter.
                this.BindCommand(ViewModel, vm => vm.BrowseLogPathCommand, vw => vw.BrowseButton,
                        Observable.Never<Window>().StartWith(this))
                    .DisposeWith(d);

                this.BindCommand(ViewModel, vm => vm.CancelAllCommand, vw => vw.CancelAllButton)
                    .DisposeWith(d);

                this.Closing += (s, e) => { ViewModel.OnClosing(this); };

                // Awaiting Execute lets the handler finish only after the command's observable
                // completes.
                OkButton.Click += async (s, e) => { await ViewModel.OkCommand.Execute(); };

                CancelButton.Click += (s, e) => { Close(); };

                NameHeader.MouseLeftButtonDown += (s, e) =>
                {
                    if (_nameDescending)
                        DeviceListViewSource.CustomSort = new PbSystemEntityDescendingComparerByName();
                    else
                        DeviceListViewSource.CustomSort = new PbSystemEntityComparerByName();
                    
                    _nameDescending = !_nameDescending;
                };

                AddressHeader.MouseLeftButtonDown += (s, e) =>
                {
                    if (_ipDescending)
                        DeviceListViewSource.CustomSort = new PbSystemEntityDescendingComparerByAddress();
                    else
                        DeviceListViewSource.CustomSort = new PbSystemEntityComparerByAddress();

                    _ipDescending = !_ipDescending;
                };
            });
        }
        
        private void DataGridRowMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Ignores senders that are not rows, and rows bound to something other than a
            // PbSystemEntity.
            if (!(sender is DataGridRow dataGridRow))
                return;
            if (!(dataGridRow.DataContext is PbSystemEntity pbSystemEntity))
                return;
            pbSystemEntity.IsSelected = !pbSystemEntity.IsSelected;
        }
    }
}
