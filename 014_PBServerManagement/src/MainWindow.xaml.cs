/*
 * Hosts the main WPF window for a ReactiveUI application. It builds its MainViewModel with six
 * window methods as callbacks that drive an embedded VNC viewer, then, while the window is active,
 * binds menus, page tabs, side panels, the device grid and a two-row splitter layout to that view
 * model. The VNC control is created in the Loaded handler inside a WindowsFormsHost, and its
 * connect and disconnect events flow back to the view model. Code-behind handlers do the rest:
 * they reorder tabs by dragging, move or drop devices onto tabs or a create-page button, snap the
 * splitter, select all rows and save on Ctrl+S.
 */
using System;
using System.Net;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PB_ServerManagement.Views;
using PB_ServerManagement.ViewModels;
using ReactiveUI;
using System.Drawing;
using PB_ServerManagement.ViewModels.DeviceViewModels;
using WPFCustomMessageBox;
using System.Windows.Media;


namespace PB_ServerManagement
{
    /// <summary>
    ///     Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : ReactiveWindow<MainViewModel>
    {
        /// <summary>
        /// Stays null until the Loaded handler creates it, so the VNC callbacks below depend on
        /// Loaded having run; VncRefresh is the only one that tolerates null.
        /// </summary>
        private VncViewerHost.AxHostViewerXControl _vncControl;

        public MainWindow()
        {
            InitializeComponent();

            // The view model gets these methods as delegates, so it can drive the VNC control
            // without a reference to it; the bindings below assume ViewModel is already set.
            ViewModel = new MainViewModel(
                VncConnect,
                VncDisconnect,
                SetViewOnlyMode,
                SetStretchMode,
                VncRefresh,
                VncScreenshot);

            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            WindowState = WindowState.Maximized;

            // Bind View to ViewModel
            this.WhenActivated(d =>
            {
                // Every binding is tied to the activation disposable, so it is torn down when the
                // window is deactivated.
                this.OneWayBind(ViewModel,
                    vm => vm.MenuItems,
                    vw => vw.MainMenu.ItemsSource)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.ProjectPath,
                    vw => vw.ProjectPath.Text)
                    .DisposeWith(d);

                // The converter prefixes the raw value, so a VersionString of "1.2" shows as
                // "Version 1.2".
                this.OneWayBind(ViewModel,
                    vm => vm.VersionString,
                    vw => vw.VersionString.Text,
                    s => $"Version {s}")
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.PageTabs,
                        vw => vw.Pages.ItemsSource)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                    vm => vm.SelectedPage,
                    vw => vw.Pages.SelectedItem)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.PropertiesViewModel,
                        vw => vw.DetailsControl.ViewModel)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.VncMenuViewModel,
                        vw => vw.VncControl.ViewModel)
                    .DisposeWith(d);

                this.Bind(ViewModel,
                        vm => vm.AdapterMenuViewModel,
                        vw => vw.AdapterControl.ViewModel)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.AddPageTabCommand,
                        v => v.Pages.AddTab)
                    .DisposeWith(d);

                // The placeholder is shown only while the properties view model reports NoContent,
                // covering the empty details panel.
                this.OneWayBind(ViewModel,
                        vm => vm.PropertiesViewModel.NoContent,
                        v => v.DetailsControlPlaceholder.Visibility,
                        v => v ? Visibility.Visible : Visibility.Collapsed)
                    .DisposeWith(d);

                // This binding and the next read the same flag with opposite converters, so at any
                // moment exactly one of the page tab host and the VNC viewer grid is visible.
                this.OneWayBind(ViewModel,
                        vm => vm.IsVncVisible,
                        v => v.PageTabHost.Visibility,
                        v => v ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.IsVncVisible,
                        v => v.AxViewerHostGrid.Visibility,
                        v => v ? Visibility.Visible : Visibility.Collapsed)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.SelectedPage.PbSystemDeviceViewModels,
                        vw => vw.DeviceGrid.ItemsSource)
                    .DisposeWith(d);

                // Together the four button bindings give: Maximized shows Minimize and
                // RestoreFromMax; Minimized shows Maximize and RestoreFromMin; UserSet shows only
                // Maximize and Minimize.
                this.OneWayBind(ViewModel,
                        vm => vm.GridState,
                        vw => vw.MaximizeButton.Visibility,
                        v => v == GridState.Maximized ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.GridState,
                        vw => vw.RestoreFromMaxButton.Visibility,
                        v => v == GridState.UserSet || v == GridState.Minimized ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.GridState,
                        vw => vw.RestoreFromMinButton.Visibility,
                        v => v == GridState.UserSet || v == GridState.Maximized ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.GridState,
                        vw => vw.MinimizeButton.Visibility,
                        v => v == GridState.Minimized ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                // SplitterPosition is the bottom row's share of the height, so the top row gets
                // the rest, e.g. 0.3 gives 0.7* here and 0.3* below. The converter reads
                // SplitterPosition when GridState emits, not when the position changes.
                this.OneWayBind(ViewModel,
                        vm => vm.GridState,
                        vw => vw.PageControlGrid.RowDefinitions[0].Height,
                        v =>
                        {
                            switch (v)
                            {
                                case GridState.Maximized:
                                    // Maximized collapses the top row to nothing, so the bottom
                                    // row fills the grid.
                                    return new GridLength(0, GridUnitType.Pixel);
                                case GridState.Minimized:
                                    return new GridLength(1, GridUnitType.Star);
                                default:
                                    return new GridLength(1 - ViewModel.SplitterPosition, GridUnitType.Star);
                            }
                        })
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                        vm => vm.GridState,
                        vw => vw.PageControlGrid.RowDefinitions[2].Height,
                        v =>
                        {
                            switch (v)
                            {
                                case GridState.Maximized:
                                    return new GridLength(1, GridUnitType.Star);
                                case GridState.Minimized:
                                    // Minimized keeps a fixed 25-pixel strip for the bottom row,
                                    // which still leaves room for its restore button.
                                    return new GridLength(25, GridUnitType.Pixel);
                                default:
                                    return new GridLength(ViewModel.SplitterPosition, GridUnitType.Star);
                            }
                        })
                    .DisposeWith(d);

                // The command parameter is a single emission of the grid's SelectedItems list
                // object, so the command receives that list rather than a copy taken at bind time.
                this.BindCommand(ViewModel,
                        vm => vm.DeviceGridSelectionChangeCommand,
                        vw => vw.DeviceGrid,
                        Observable.Return(DeviceGrid.SelectedItems))
                    .DisposeWith(d);

                this.BindCommand(ViewModel,
                        vm => vm.MaximizeClickCommand,
                        vw => vw.MaximizeButton)
                    .DisposeWith(d);

                this.BindCommand(ViewModel,
                        vm => vm.RestoreClickCommand,
                        vw => vw.RestoreFromMaxButton)
                    .DisposeWith(d);

                // Both restore buttons run the same command; which one is visible depends on the
                // state being left.
                this.BindCommand(ViewModel,
                        vm => vm.RestoreClickCommand,
                        vw => vw.RestoreFromMinButton)
                    .DisposeWith(d);

                this.BindCommand(ViewModel,
                        vm => vm.MinimizeClickCommand,
                        vw => vw.MinimizeButton)
                    .DisposeWith(d);

                // A left-button press that reaches the grid's own MouseLeftButtonDown event clears
                // the selection.
                DeviceGrid.MouseLeftButtonDown += (s, e) =>
                {
                    DeviceGrid.UnselectAll();
                };
            });

            // Closing is cancelled whenever the view model's OnClosing returns false, so the view
            // model can veto shutting down the window.
            Closing += (s, e) =>
            {
                if (!ViewModel.OnClosing())
                {
                    e.Cancel = true;
                }
            };

            // The VNC control is a Windows Forms control, so it has to be wrapped in a
            // WindowsFormsHost before it can be placed in the WPF grid that IsVncVisible shows.
            Loaded += (s, e) =>
            {
                ViewModel.MainWindow = this;

                var host = new System.Windows.Forms.Integration.WindowsFormsHost();

                _vncControl = new VncViewerHost.AxHostViewerXControl();
                // Connect and disconnect events from the viewer are forwarded so the view model
                // can update its state; the connect event supplies the address.
                _vncControl.ConnectedEvent += (address) =>
                {
                    ViewModel.OnVncConnect(address);
                };

                _vncControl.DisconnectedEvent += (sender, args) =>
                {
                    ViewModel.OnVncDisconnect();
                };

                host.Child = _vncControl;
                AxViewerHostGrid.Children.Add(host);
            };
        }

        /// <summary>
        /// Handles a double-click on a grid row and runs the device's VNC connect command. Rows
        /// whose DataContext is not a PbSystemDeviceViewModel are ignored; the method is async void
        /// because it is an event handler.
        /// </summary>
        private async void DeviceGrid_RowDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var dataGridRow = sender as DataGridRow;
            if (dataGridRow is not null &&
                dataGridRow.DataContext is PbSystemDeviceViewModel device)
            {
                await device?.VncConnectCommand.Execute();
            }
        }

        private void SetViewOnlyMode(bool isViewOnly)
        {
            _vncControl.SetViewOnlyMode(isViewOnly);
        }

        private void SetStretchMode(bool isAutoScale)
        {
            _vncControl.SetStretchMode(isAutoScale);
        }

        private void VncRefresh()
        {
            _vncControl?.VncRefresh();
        }

        /// <summary>
        /// Returns null instead of a bitmap when the viewer is not connected, so callers must
        /// handle a null result.
        /// </summary>
        private Bitmap? VncScreenshot()
        {
            if (_vncControl.VncViewer.Connected)
            {
                return _vncControl.VncScreenshot();
            }

            return null;
        }

        /// <summary>
        /// Pings the endpoint's address first and shows an error dialog instead of connecting when
        /// the ping fails. Otherwise it passes the window's current size truncated to whole pixels,
        /// e.g. 1920.6 becomes 1920.
        /// </summary>
        private void VncConnect(IPEndPoint endpoint)
        {
            if (!ViewModel.IsPingOk(endpoint.Address))
            {
                CustomMessageBox.Show(
                    "IP Address is not available, VNC connection failed.",
                    "Connection Error",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                return;
            }

            _vncControl.VncConnect(
                endpoint,
                (int)ActualWidth,
                (int)ActualHeight);

            // Requests a redraw of the window after the connect call.
            InvalidateVisual();
        }

        private void VncDisconnect()
        {
            _vncControl.VncDisconnect();
        }

        /// <summary>
        /// Accepts two kinds of payload. A dragged TabItem reorders pages, and it is checked first
        /// and returns, so the device branch only sees non-tab data. Dropping a tab on itself does
        /// nothing, and both tabs must hold IPageViewModel content.
        /// </summary>
        private void TabItem_Drop(object sender, DragEventArgs e)
        {
            var dropTabItem = e.Source as TabItem;

            if (dropTabItem == null)
            {
                return;
            }

            if (e.Data.GetData(typeof(TabItem)) is TabItem draggedTabItem)
            {
                if (dropTabItem.Equals(draggedTabItem))
                {
                    return;
                }

                if (draggedTabItem.Content is not IPageViewModel sourcePageItem)
                {
                    return;
                }

                if (dropTabItem.Content is not IPageViewModel targetPageItem)
                {
                    return;
                }

                ViewModel.UpdatePageSorting(sourcePageItem, targetPageItem);
                return;
            }

            // A device payload of either view model type moves devices to the target page. Only
            // that page's Id is passed, not the dragged object.
            if (e.Data.GetData(typeof(PbSystemDeviceViewModel)) as PbSystemDeviceViewModel is not null ||
                e.Data.GetData(typeof(GenericTcpDeviceViewModel)) as GenericTcpDeviceViewModel is not null)
            {
                if (dropTabItem.Content is not IPageViewModel targetPageItem)
                {
                    return;
                }

                ViewModel.DragToPageCallback(targetPageItem.Id);
            }
        }

        /// <summary>
        /// Starts a tab drag whenever the mouse moves with the left button down, using the tab as
        /// both drag source and data. The effects are None when the press began on a read-only
        /// page.
        /// </summary>
        private void TabItem_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var tabItem = e.Source as TabItem;

            if (tabItem == null)
            {
                return;
            }

            if (Mouse.PrimaryDevice.LeftButton == MouseButtonState.Pressed)
            {
                DragDrop.DoDragDrop(
                    tabItem,
                    tabItem,
                    dragAllowed ? DragDropEffects.Scroll | DragDropEffects.Move | DragDropEffects.Copy : DragDropEffects.None);
            }
        }

        /// <summary>
        /// Snaps the splitter during a drag, but only from UserSet. A bottom row under 50 px
        /// switches to Minimized, and otherwise a top row under 20 px switches to Maximized.
        /// Releasing capture ends the drag, and the bottom check wins when both hold.
        /// </summary>
        private void GridSplitter_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            var gridSplitter = sender as GridSplitter;
            if (gridSplitter == null)
            {
                return;
            }

            if (ViewModel.GridState != GridState.Maximized
                && ViewModel.GridState != GridState.Minimized
                && PageControlGrid.RowDefinitions[2].ActualHeight < 50)
            {
                gridSplitter.ReleaseMouseCapture();
                ViewModel.GridState = GridState.Minimized;
                return;
            }

            if (ViewModel.GridState != GridState.Maximized
                     && ViewModel.GridState != GridState.Minimized
                     && PageControlGrid.RowDefinitions[0].ActualHeight < 20)
            {
                gridSplitter.ReleaseMouseCapture();
                ViewModel.GridState = GridState.Maximized;
                return;
            }
        }
        private void GridSplitter_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            // A drag ended by the snap above (its released capture) or by Escape is cancelled: it
            // keeps the snapped state and the last user-set position.
            if (e.Canceled)
            {
                return;
            }

            // The share is measured against the whole grid height: e.g. a 200 px bottom row in an
            // 800 px grid gives 0.25.
            var containerHeight = PageControlGrid.ActualHeight;
            var rowHeight = PageControlGrid.RowDefinitions[2].ActualHeight;
            var rowHeightShare = rowHeight / containerHeight;

            ViewModel.SplitterPosition = rowHeightShare;
            // Any drag that is not cancelled switches to UserSet, so the default branches above
            // apply the new SplitterPosition.
            ViewModel.GridState = GridState.UserSet;
        }
        /// <summary>
        /// Backs a select-all command binding and selects every row in the device grid.
        /// </summary>
        private void SelectAllDevices(object sender, ExecutedRoutedEventArgs e)
        {
            DeviceGrid.SelectAll();
        }

        /// <summary>
        /// Set on each left-button press over a tab and read by TabItem_PreviewMouseMove. It is
        /// false for presses outside a TabItem and for tabs whose content is a
        /// ReadOnlyPageViewModel, so those cannot be dragged.
        /// </summary>
        private bool dragAllowed;
        private void TabItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var tabItem = e.Source as TabItem;
            dragAllowed = tabItem is not null && tabItem.Content is not ReadOnlyPageViewModel;
        }

        /// <summary>
        /// Dropping a device of either type on the button asks the view model to create a new page
        /// from the drag. The border is reset afterwards whatever the payload, undoing the
        /// DragEnter highlight.
        /// </summary>
        private void Button_Drop(object sender, DragEventArgs e)
        {
            if (sender is Button btn)
            {
                if (e.Data.GetData(typeof(PbSystemDeviceViewModel)) as PbSystemDeviceViewModel is not null ||
                    e.Data.GetData(typeof(GenericTcpDeviceViewModel)) as GenericTcpDeviceViewModel is not null)
                {
                    ViewModel.DragToCreatePageCallback();
                }

                btn.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#303030");
            }
        }

        /// <summary>
        /// Highlights the button border in white while a drag is over it; DragLeave and Drop
        /// restore the resting color.
        /// </summary>
        private void Button_DragEnter(object sender, DragEventArgs e)
        {
            if (sender is Button btn)
            {
                btn.BorderBrush = System.Windows.Media.Brushes.White;
            }
        }

        private void Button_DragLeave(object sender, DragEventArgs e)
        {
            if (sender is Button btn)
            {
                btn.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#303030");
            }
        }

        /// <summary>
        /// The modifier check uses equality, so only Ctrl+S saves; Ctrl+Shift+S or Ctrl+Alt+S are
        /// ignored.
        /// </summary>
        private void ReactiveWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.S && Keyboard.Modifiers == (ModifierKeys.Control))
            {
                ViewModel.OnSaving();
            }
        }
    }
}
