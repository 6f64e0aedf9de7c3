/*
 * Shows a page's devices in a ListBox laid over a canvas, and handles rubber-band selection,
 * right-click menus, and dragging devices on a 17-unit grid. The rubber band runs in the list's
 * mouse handlers: mouseDown, mouseDownPos, reverse and the stored scroll offsets carry state from
 * press to move to release, and the result goes to SelectDevicesInRect. Dragging a device runs in
 * the item preview handlers: a press sets anchorPoint, localCurrentPoint, draggedItem and
 * mousecaptured, each move snaps and moves all selected devices together, and a release clears
 * that state. LostMouseCapture recaptures the item while a drag is active. CheckHeight grows the
 * canvas so that every device fits.
 */
using System.Windows.Controls;
using PB_ServerManagement.ViewModels;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using ReactiveUI;
using Color = System.Windows.Media.Color;
using System.Windows.Shapes;
using PB_ServerManagement.ViewModels.DeviceViewModels;
using Rectangle = System.Windows.Shapes.Rectangle;
using PB_ServerManagement.MenuItems;

namespace PB_ServerManagement.Views
{
    /// <summary>
    /// The user control displaying the page canvas with devices
    /// </summary>
    public partial class PageControl : ReactiveUserControl<PageViewModel>
    {
        /// <summary>
        /// The preview point of where the item will snap to when dropped on the grid
        /// </summary>
        System.Windows.Point anchorPoint;
        /// <summary>
        /// The predicted point of where the item should end up after mouse is released
        /// </summary>
        System.Windows.Point currentPoint;
        /// <summary>
        /// The local position of where the mouse grabbed the item
        /// </summary>
        System.Windows.Point localCurrentPoint;
        /// <summary>
        /// The grid's static grid size
        /// </summary>
        const double GRID_SIZE = 17;
        /// <summary>
        /// The canvas that hosts the devices
        /// </summary>
        private Canvas containingCanvas;

        /// <summary>
        /// True from a left press on a device item until its release; move handling and recapture
        /// both depend on it.
        /// </summary>
        bool mousecaptured = false;
        /// <summary>
        /// Set when a press lands on an ActionMenuItem, so that LostMouseCapture lets capture go
        /// instead of reclaiming it.
        /// </summary>
        bool forceUncapture = false;
        bool dragging = false;
        /// <summary>
        /// True while a rubber-band selection is in progress, from a press on empty space until the
        /// release on the list.
        /// </summary>
        bool mouseDown = false;
        /// <summary>
        /// Start corner of the rubber band in DeviceList coordinates, shifted by the same 16 units
        /// that each later mouse position is shifted by.
        /// </summary>
        System.Windows.Point mouseDownPos;
        /// <summary>
        /// Area handed to SelectDevicesInRect, expressed in the same scroll-adjusted space as
        /// mouseDownPos.
        /// </summary>
        Rect selectionRect;
        /// <summary>
        /// True when the band is dragged left of or above its start; it switches the band's brushes
        /// and is passed to SelectDevicesInRect.
        /// </summary>
        bool reverse = false;

        /// <summary>
        /// Last scroll offsets reported by DevicesScroller_ScrollChanged, used to convert between
        /// list positions and selectionBox canvas positions.
        /// </summary>
        double horizontalPosition = 0;
        double verticalPosition = 0;

        /// <summary>
        /// Maximized primary-screen size, used by CheckHeight as a lower bound for the canvas size.
        /// </summary>
        System.Windows.Point initialCanvasSize;

        /// <summary>
        /// Item being dragged; moves from any other item are ignored, and it becomes null on
        /// release.
        /// </summary>
        ListBoxItem draggedItem = new ListBoxItem();
        public PageControl()
        {
            InitializeComponent();
            Color blueColor = (Color)ColorConverter.ConvertFromString("#006cbc");
            Color reverseColor = (Color)ColorConverter.ConvertFromString("#90EE90");
            // Two brush pairs with a translucent fill and an opaque stroke, one pair for normal
            // bands and one for reversed bands; MouseMove swaps between them.
            SolidColorBrush rubberBandBrush = new SolidColorBrush(blueColor);
            rubberBandBrush.Opacity = 0.2;
            SolidColorBrush rubberBandReverseBrush = new SolidColorBrush(reverseColor);
            rubberBandReverseBrush.Opacity = 0.2;
            SolidColorBrush rubberBandStrokBrush = new SolidColorBrush(blueColor);
            rubberBandStrokBrush.Opacity = 1;
            SolidColorBrush rubberBandReverseStrokBrush = new SolidColorBrush(reverseColor);
            rubberBandReverseStrokBrush.Opacity = 1;
            initialCanvasSize.X = SystemParameters.MaximizedPrimaryScreenWidth;
            initialCanvasSize.Y = SystemParameters.MaximizedPrimaryScreenHeight;

            this.WhenActivated(d =>
            {
                // Each ListBoxItem therefore gets an IDeviceViewModel as DataContext, which the
                // drag code casts back.
                this.OneWayBind(ViewModel,
                    vm => vm.DeviceViewModels,
                    vw => vw.DeviceList.ItemsSource)
                    .DisposeWith(d);
                // A right click on bare canvas opens the add-device menu, and a right click
                // anywhere else opens the device menu built by the view model.
                DeviceList.MouseRightButtonUp += (s, e) =>
                {
                    if (!ViewModel.IsEditable) return;

                    // don't break when right clicking on a scroll bar
                    if (e.OriginalSource is ScrollViewer) return;

                    if (e.OriginalSource is Canvas)
                    {
                        if (!(MainGrid.FindResource("AddDeviceContextMenu") is ContextMenu menu)) return;
                        menu.DataContext = ViewModel;
                        menu.IsOpen = true;
                        // The click position relative to the canvas is stored on the view model so
                        // that a device added from the menu can use it.
                        ViewModel.CurrentMousePosition = System.Windows.Input.Mouse.GetPosition((IInputElement)e.OriginalSource);
                    } else
                    {
                        if (!(MainGrid.FindResource("PbSystemContextMenu") is ContextMenu systemMenu)) return;
                        var contextMenu = ViewModel.GetDeviceContextMenu();
                        // A null menu means there is nothing to show, so no menu opens.
                        if (contextMenu == null) return;
                        systemMenu.ItemsSource = contextMenu.SubItems;
                        systemMenu.IsOpen = true;
                    }
                };

                DeviceList.MouseLeftButtonDown += (s, e) =>
                {
                    // The type of the visual under the cursor decides the action: anything but a
                    // ListBoxItem clears the selection unless Ctrl is held, and a canvas,
                    // rectangle or scroll viewer starts a rubber band.
                    Type hitType = VisualTreeHelper.HitTest(this, e.GetPosition(this)).VisualHit.GetType();
                    if (hitType != typeof(ListBoxItem) && !Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl))
                        DeviceList.UnselectAll();
                    if (hitType == typeof(Canvas) || hitType == typeof(Rectangle) || hitType == typeof(ScrollViewer))
                    {
                        mouseDown = true;
                        mouseDownPos = e.GetPosition(DeviceList);
                        mouseDownPos.X -= 16;
                        mouseDownPos.Y -= 16;
                        // Capturing on the list keeps MouseMove and MouseLeftButtonUp arriving
                        // while the band is dragged outside it.
                        DeviceList.CaptureMouse();
                        selectionRect.X = mouseDownPos.X;
                        selectionRect.Y = mouseDownPos.Y;
                        // List positions become selectionBox canvas positions by subtracting the
                        // current scroll offsets.
                        System.Windows.Controls.Canvas.SetLeft(selectionBox, mouseDownPos.X - horizontalPosition);
                        System.Windows.Controls.Canvas.SetTop(selectionBox, mouseDownPos.Y - verticalPosition);
                        selectionBox.Width = 0;
                        selectionBox.Height = 0;
                        selectionBox.Visibility = Visibility.Visible;
                    }
                };
                DeviceList.MouseLeftButtonUp += (s, e) =>
                {
                    // The band is completed only when the release's original source is the ListBox
                    // itself.
                    if (e.OriginalSource is ListBox)
                    {
                        mouseDown = false;
                        DeviceList.ReleaseMouseCapture();
                        selectionRect.Width = selectionBox.Width;
                        selectionRect.Height = selectionBox.Height;
                        // Adding the scroll offsets back converts the box into the same space as
                        // mouseDownPos before selection.
                        selectionRect.X = System.Windows.Controls.Canvas.GetLeft(selectionBox) + horizontalPosition;
                        selectionRect.Y = System.Windows.Controls.Canvas.GetTop(selectionBox) + verticalPosition;

                        selectionBox.Width = 0;
                        selectionBox.Height = 0;
                        selectionBox.Visibility = Visibility.Collapsed;

                        ViewModel.SelectDevicesInRect(selectionRect, reverse);
                    }
                };

                DeviceList.MouseMove += (s, e) =>
                {
                    if (mouseDown)
                    {
                        System.Windows.Point mousePos = e.GetPosition(DeviceList);
                        mousePos.X -= 16;
                        mousePos.Y -= 16;
                        bool oldreverse = reverse;
                        // Taking the min and max of the start and current points gives a positive
                        // width and height in any direction. Example: start (100,50) and current
                        // (60,80) give left 60, top 50, width 40 and height 30.
                        double mouseDownXMin = Math.Min(mouseDownPos.X, mousePos.X);
                        double mouseDownXMax = Math.Max(mouseDownPos.X, mousePos.X);
                        double mouseDownYMin = Math.Min(mouseDownPos.Y, mousePos.Y);
                        double mouseDownYMax = Math.Max(mouseDownPos.Y, mousePos.Y);

                        System.Windows.Controls.Canvas.SetLeft(selectionBox, mouseDownXMin - horizontalPosition);
                        System.Windows.Controls.Canvas.SetTop(selectionBox, mouseDownYMin - verticalPosition);
                        selectionBox.Width = mouseDownXMax - mouseDownXMin;
                        selectionBox.Height = mouseDownYMax - mouseDownYMin;

                        // The band counts as reversed when the cursor is left of or above the
                        // start, including equal on either axis. In the example above the minimum
                        // X equals the current X, so reverse becomes true.
                        if (mouseDownXMin == mousePos.X || mouseDownYMin == mousePos.Y)
                        {
                            reverse = true;
                            // Brushes are reassigned only when reverse flips, not on every move.
                            if (reverse != oldreverse)
                            {
                                selectionBox.Fill = rubberBandReverseBrush;
                                selectionBox.Stroke = rubberBandReverseStrokBrush;
                            }
                        } else
                        {
                            reverse = false;
                            if (reverse != oldreverse)
                            {
                                selectionBox.Fill = rubberBandBrush;
                                selectionBox.Stroke = rubberBandStrokBrush;
                            }
                        }  
                    }
                };
            });
        }

        /// <summary>
        /// Canvas width is the larger of the screen width minus 18 and the grid width, minus 34,
        /// and it grows to any device's X plus 154. Example: screen 1920 and grid 1500 give 1868,
        /// and a device at X 1800 raises it to 1954. Height follows the same pattern, and a height
        /// under 35 becomes 0.
        /// </summary>
        void CheckHeight()
        {
            // Does nothing until ContainingCanvas_Loaded has stored the canvas.
            if (containingCanvas == null)
                return;
            double canvasWidth = Math.Max(initialCanvasSize.X - 18, MainGrid.ActualWidth) - 17.0 * 2;
            double canvasHeight = Math.Max(initialCanvasSize.Y - 132.4, MainGrid.ActualHeight) - 69.0;
            // Each list item is cast to IDeviceViewModel.
            foreach (IDeviceViewModel device in DeviceList.Items)
            {
                if (device.XPosition + 154.0 > canvasWidth)
                {
                    canvasWidth = device.XPosition + 154.0;
                }
                if (device.YPosition + 154.0 > canvasHeight)
                {
                    canvasHeight = device.YPosition + 154.0;
                }
            }
            containingCanvas.Width = canvasWidth < 0 ? 0 : canvasWidth;
            containingCanvas.Height = (canvasHeight - 35.0) < 0 ? 0 : canvasHeight;
        }

        private void ContainingCanvas_Loaded(object sender, RoutedEventArgs e)
        {
            // The canvas reference is needed by CheckHeight and by the drag code, which measures
            // against it.
            containingCanvas = sender as Canvas;
            CheckHeight();
        }

        /// <summary>
        /// Preview Mouse Down behavior for the list boxes
        /// Captures mouse focus on the selected device and updates anchor points
        /// </summary>
        private void OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only a left press can start a drag.
            if (e.ChangedButton != MouseButton.Left) return;
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
            {
                // A Shift press is marked handled and returns, so no drag starts and the ListBox
                // does not process it.
                e.Handled = true;
                return;
            }

            // get sender as a ListBoxItem
            var li = sender as ListBoxItem;
            if (li == null) return;

            // Reset on every press so that an earlier action-menu press does not block recapture.
            forceUncapture = false;
            // if the orignal source is an action menu item,
            // we want to keep the above li control focused
            // until the click is released
            if (((e.OriginalSource as FrameworkElement)?.DataContext) is ActionMenuItem)
            {
                // Left unhandled so the menu item still gets its click, and capture is allowed to
                // move to it.
                forceUncapture = true;
                e.Handled = false;
                return;
            }
            // A double click passes through without starting a drag.
            if (e.ClickCount == 2)
            {
                e.Handled = false;
                return;
            }

            // initialize anchor and current points, update local reference point
            this.anchorPoint = Mouse.GetPosition(containingCanvas);
            this.localCurrentPoint = Mouse.GetPosition(li);
            this.mousecaptured = true;

            draggedItem = li;
            // Capturing on the item keeps move and up events arriving while the cursor leaves it.
            Mouse.Capture(li);

            // preventing silly behavior when dragging on a selected device
            if (li.IsSelected && !Keyboard.IsKeyDown(Key.LeftCtrl))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Preview Mouse Up behavior
        /// Releases control from device and snaps the device to the grid overlay
        /// </summary>
        private void OnPreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton != MouseButton.Left) return;

            if (!(sender is ListBoxItem li)) return;
            if (e.OriginalSource is FrameworkElement element && element.DataContext is ActionMenuItem)
            {
                // Capture passes to the menu element and the drag state is left as it is.
                Mouse.Capture(element);
                return;
            }

            this.dragging = Math.Abs(this.currentPoint.X - this.anchorPoint.X) % GRID_SIZE > 8.5;
            this.anchorPoint = this.currentPoint;
            // draggedItem and mousecaptured are cleared before capture is released, so the
            // LostMouseCapture that follows does not recapture.
            this.draggedItem = null;
            this.mousecaptured = false;
            Mouse.Capture(null);
            this.dragging = false;
        }

        /// <summary>
        /// Preview Mouse Move behavior
        /// Snaps the item to the predicted grid position, with keep-in-bounds checks, and updates current device position
        /// </summary>
        private void OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (!this.mousecaptured) return;

            if (!(sender is ListBoxItem li)) return;
            // Only the item that received the press moves.
            if (this.draggedItem == null || this.draggedItem != li) return;

            // keep-in-bounds reference values
            double refLeft = Canvas.GetLeft(li);
            double refTop = Canvas.GetTop(li);
            // Largest grid-aligned left edge. Example: canvas 1000 wide gives 58*17 = 986, and an
            // item 150 wide gives 836.
            double maxWidth = Math.Truncate(this.containingCanvas.ActualWidth / GRID_SIZE) * GRID_SIZE - li.ActualWidth;
            double maxHeight = Math.Truncate(this.containingCanvas.ActualHeight / GRID_SIZE) * GRID_SIZE - li.ActualHeight;

            // obtain axis-wise movement prediction
            this.currentPoint = Mouse.GetPosition(this.containingCanvas);
            // C# % keeps the sign of the delta, so leftward remainders are negative and go through
            // the first branch below.
            double xSnap = (this.currentPoint.X - this.anchorPoint.X) % GRID_SIZE;
            double ySnap = (this.currentPoint.Y - this.anchorPoint.Y) % GRID_SIZE;

            // push predicted points to closest grid line (top-leftish)
            if (xSnap <= 8.5)
                xSnap *= -1;
            else
                xSnap = GRID_SIZE - xSnap;
            if (ySnap <= 8.5)
                ySnap *= -1;
            else
                ySnap = GRID_SIZE - ySnap;

            xSnap += this.currentPoint.X;
            ySnap += this.currentPoint.Y;

            // actual snapped positions
            double finalXSnap = xSnap - this.localCurrentPoint.X;
            double finalYSnap = ySnap - this.localCurrentPoint.Y;

            // Extreme devices among the selected ones, in the order left, right, top, bottom; null
            // means nothing is selected, so nothing moves.
            var edges = getEdgeDevices(
                    this.ViewModel.DeviceViewModels.Where(d => d.IsSelected).ToList(),
                li.ActualWidth,
                li.ActualHeight
             );
            if (edges == null) return;

            // apply keep-in-bounds
            if ((finalXSnap + (edges[0].PageNames[ViewModel.Id].X - refLeft)) < 0)
                finalXSnap = li.DataContext != edges[0] ? refLeft - edges[0].PageNames[ViewModel.Id].X : 0;
            if ((finalXSnap + (edges[1].PageNames[ViewModel.Id].X - refLeft)) >= this.containingCanvas.ActualWidth - li.ActualWidth)
                finalXSnap = li.DataContext != edges[1] ? maxWidth - (edges[1].PageNames[ViewModel.Id].X - refLeft) : maxWidth;
            if ((finalYSnap + (edges[2].PageNames[ViewModel.Id].Y - refTop)) < 0)
                finalYSnap = li.DataContext != edges[2] ? refTop - edges[2].PageNames[ViewModel.Id].Y : 0;
            if ((finalYSnap + (edges[3].PageNames[ViewModel.Id].Y - refTop)) >= this.containingCanvas.ActualHeight - li.ActualHeight)
                finalYSnap = li.DataContext != edges[3] ? maxHeight - (edges[3].PageNames[ViewModel.Id].Y - refTop) : maxHeight;

            // Auto-scrolling uses the selection's bounding box from the positions before this
            // move.
            checkScroll(edges[0].PageNames[ViewModel.Id].X, edges[2].PageNames[ViewModel.Id].Y, edges[1].PageNames[ViewModel.Id].X + li.ActualWidth, edges[3].PageNames[ViewModel.Id].Y + li.ActualHeight);

            // update viewmodel with keep-in-bounds values
            var vm = li.DataContext as IDeviceViewModel;
            if (vm == null) return;

            // Other selected devices keep their offset from the dragged item's previous position,
            // so the group moves as one shape.
            vm.UpdatePosition(finalXSnap, finalYSnap);
            this.ViewModel.DeviceViewModels.Where(d => d.IsSelected && d != (IDeviceViewModel)li.DataContext).ToList().ForEach((d) =>
            {
                double newX = finalXSnap + (d.PageNames[ViewModel.Id].X - refLeft);
                double newY = finalYSnap + (d.PageNames[ViewModel.Id].Y - refTop);
                d.UpdatePosition(newX, newY);
            });
        }
        /// <summary>
        /// Scrolls one grid step per call when the box passes the viewport's left or top edge, or
        /// comes within one grid step of its right or bottom edge.
        /// </summary>
        void checkScroll(double left, double top, double right, double bottom)
        {
            if (left - CanvasScroller.HorizontalOffset < 0)
            {
                CanvasScroller.ScrollToHorizontalOffset(CanvasScroller.HorizontalOffset - GRID_SIZE);
            }
            if (right - CanvasScroller.HorizontalOffset + GRID_SIZE >= CanvasScroller.ViewportWidth)
            {
                CanvasScroller.ScrollToHorizontalOffset(CanvasScroller.HorizontalOffset + GRID_SIZE);
            }
            if (top - CanvasScroller.VerticalOffset < 0)
            {
                CanvasScroller.ScrollToVerticalOffset(CanvasScroller.VerticalOffset - GRID_SIZE);
            }
            if (bottom - CanvasScroller.VerticalOffset + GRID_SIZE >= CanvasScroller.ViewportHeight)
            {
                CanvasScroller.ScrollToVerticalOffset(CanvasScroller.VerticalOffset + GRID_SIZE);
            }
        }

        List<IDeviceViewModel> getEdgeDevices(List<IDeviceViewModel> list, double width, double height)
        {
            // Returns null for an empty list, which the move handler treats as no move.
            if (list.Count <= 0) return null;
            IDeviceViewModel mostRight = list[0];
            IDeviceViewModel mostBottom = list[0];
            IDeviceViewModel mostTop = list[0];
            IDeviceViewModel mostLeft = list[0];
            list.ForEach((d) =>
            {
                // Strict comparisons keep the earliest device on ties, and adding the same width
                // or height to both sides does not change the outcome.
                if ((d.PageNames[ViewModel.Id].X + width) > (mostRight.PageNames[ViewModel.Id].X + width))
                {
                    mostRight = d;
                }
                if ((d.PageNames[ViewModel.Id].X) < (mostLeft.PageNames[ViewModel.Id].X))
                {
                    mostLeft = d;
                }
                if ((d.PageNames[ViewModel.Id].Y) < (mostTop.PageNames[ViewModel.Id].Y))
                {
                    mostTop = d;
                }
                if ((d.PageNames[ViewModel.Id].Y + height) > (mostBottom.PageNames[ViewModel.Id].Y + height))
                {
                    mostBottom = d;
                }
            });
            IDeviceViewModel[] array = { mostLeft, mostRight, mostTop, mostBottom };
            List<IDeviceViewModel> output = new List<IDeviceViewModel>();
            output.AddRange(array);
            return output;
        }

        /// <summary>
        /// During an active drag, capture taken by another element is taken back unless an
        /// action-menu press allowed it to go.
        /// </summary>
        private void ListBoxItem_LostMouseCapture(object sender, MouseEventArgs e)
        {
            if (sender is ListBoxItem li && this.mousecaptured && !forceUncapture) // keep mouse control on this item
                Mouse.Capture(li);
        }

        private void MainGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The minimum canvas size depends on the grid size, so it is recomputed on each
            // resize.
            CheckHeight();
        }

        private void SelectAllDevices(object sender, ExecutedRoutedEventArgs e)
        {
            DeviceList.SelectAll();
        }

        private void DevicesScroller_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Stored for the rubber-band handlers, which convert between list and canvas
            // positions.
            horizontalPosition = e.HorizontalOffset;
            verticalPosition = e.VerticalOffset;
        }
    }
}
