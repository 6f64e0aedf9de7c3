/*
 * A WPF view for a device list that adds rubber-band selection, drag-out of single items and a
 * per-device context menu to a ListBox. Left-button down on empty space starts a band, mouse move
 * resizes and recolours it, and left-button up hands the band rectangle to the view model's
 * SelectDevicesInRect. The band is drawn on selectionBox, whose canvas position is shifted by the
 * scroll offsets recorded in ScrollViewer_ScrollChanged, so the reported rectangle stays in
 * scrolled-content coordinates. The control's width is pushed to the view model as PanelSize on
 * load and on every resize.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using PB_ServerManagement;
using PB_ServerManagement.ViewModels;
using ReactiveUI;

namespace PB_ServerManagement.Views
{
    /// <summary>
    /// Interaktionslogik für ReadOnlyPageControl.xaml
    /// </summary>
    public partial class ReadOnlyPageControl : ReactiveUserControl<ReadOnlyPageViewModel>
    {
        /// <summary>
        /// True between a band-starting press and its release; MouseMove ignores movement while it
        /// is false.
        /// </summary>
        bool mouseDown = false;
        /// <summary>
        /// Band anchor in DeviceList coordinates, already shifted by 16 on both axes, the same
        /// shift MouseMove applies to the current point.
        /// </summary>
        Point mouseDownPos;
        Rect selectionRect = new Rect();
        /// <summary>
        /// Set when the pointer is left of or above the anchor, and passed to SelectDevicesInRect
        /// on release.
        /// </summary>
        bool reverse = false;
        /// <summary>
        /// Latest scroll offsets, subtracted when placing selectionBox and added back when building
        /// the result rectangle.
        /// </summary>
        double horizontalPosition = 0;
        double verticalPosition = 0;

        public ReadOnlyPageControl()
        {
            
                                    InitializeComponent();
            // Each colour gets a 0.2-opacity fill brush and an opaque stroke brush; the second
            // colour marks a reverse band.
            Color normalColor = (Color)ColorConverter.ConvertFromString("#006cbc");
            Color reverseColor = (Color)ColorConverter.ConvertFromString("#90EE90");
            SolidColorBrush rubberBandBrush = new SolidColorBrush(normalColor);
            rubberBandBrush.Opacity = 0.2;
            SolidColorBrush rubberBandReverseBrush = new SolidColorBrush(reverseColor);
            rubberBandReverseBrush.Opacity = 0.2;

            SolidColorBrush rubberBandStrokBrush = new SolidColorBrush(normalColor);
            rubberBandStrokBrush.Opacity = 1;
            SolidColorBrush rubberBandReverseStrokBrush = new SolidColorBrush(reverseColor);
            rubberBandReverseStrokBrush.Opacity = 1;

            this.WhenActivated(d =>
             {
                 this.OneWayBind(this.ViewModel, vm => vm.DeviceViewModels, vw => vw.DeviceList.ItemsSource)
                 .DisposeWith(d);

                 DeviceList.MouseLeftButtonDown += (s, e) =>
                {
                    // A press whose hit element is not itself a ListBoxItem clears the selection
                    // unless Ctrl is held, so Ctrl keeps adding to it.
                    if (VisualTreeHelper.HitTest(this, e.GetPosition(this)).VisualHit.GetType() !=
                        typeof(ListBoxItem))
                    {
                        if (!(Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
                        {
                            DeviceList.UnselectAll();
                        }
                    }

                    // Only presses on the panel, a Rectangle or the ScrollViewer start a band, so
                    // presses on item content do not.
                    if (VisualTreeHelper.HitTest(this, e.GetPosition(this)).VisualHit.GetType() ==
                            typeof(WrapPanel) ||
                        VisualTreeHelper.HitTest(this, e.GetPosition(this)).VisualHit.GetType() ==
                        typeof(Rectangle) ||
                        VisualTreeHelper.HitTest(this, e.GetPosition(this)).VisualHit.GetType() ==
                        typeof(ScrollViewer) )
                    {
                        mouseDown = true;
                        mouseDownPos = e.GetPosition(DeviceList);
                        mouseDownPos.X = mouseDownPos.X - 16;
                        mouseDownPos.Y = mouseDownPos.Y - 16;
                        // Capturing the mouse keeps move and up events on DeviceList while the
                        // pointer leaves it.
                        DeviceList.CaptureMouse();
                        selectionRect.X = mouseDownPos.X;
                        selectionRect.Y = mouseDownPos.Y;
                        // Subtracting the scroll offset turns the content anchor into a canvas
                        // position; with X 100 and offset 30 the box starts at 70.
                        Canvas.SetLeft(selectionBox, mouseDownPos.X - horizontalPosition);
                        Canvas.SetTop(selectionBox, mouseDownPos.Y - verticalPosition);

                        selectionBox.Width = 0;
                        selectionBox.Height = 0;
                        selectionBox.Visibility = Visibility.Visible;
                    }
                };

                DeviceList.MouseLeftButtonUp += (s, e) =>
                {
                    if (e.OriginalSource is ListBox)
                    {
                        mouseDown = false;
                        DeviceList.ReleaseMouseCapture();
                        selectionRect.Width = selectionBox.Width;
                        selectionRect.Height = selectionBox.Height;
                        // Adding the offset back reverses the shift made when placing the box, so
                        // 70 plus 30 gives 100 again.
                        selectionRect.X = Canvas.GetLeft(selectionBox) + horizontalPosition;
                        selectionRect.Y = Canvas.GetTop(selectionBox) + verticalPosition;

                        selectionBox.Width = 0;
                        selectionBox.Height = 0;
                        selectionBox.Visibility = Visibility.Hidden;

                        // The rectangle is handed over only after the band is hidden; the view
                        // model decides how reverse alters the selection.
                        ViewModel.SelectDevicesInRect(selectionRect, reverse);
                    }
                };

                DeviceList.MouseMove += (s, e) =>
                {
                    if (mouseDown)
                    {
                        var mousePos = e.GetPosition(DeviceList);
                        mousePos.X = mousePos.X - 16;
                        mousePos.Y = mousePos.Y - 16;
                        var reverseOld = reverse;
                        // Min and max let the box grow in any direction: anchor (100,50) and
                        // pointer (40,80) give left 40, top 50, width 60, height 30.
                        var left = Math.Min(mouseDownPos.X, mousePos.X);
                        var right = Math.Max(mouseDownPos.X, mousePos.X);
                        var top = Math.Min(mouseDownPos.Y, mousePos.Y);
                        var bottom = Math.Max(mouseDownPos.Y, mousePos.Y);

                        Canvas.SetLeft(selectionBox, left - horizontalPosition);
                        Canvas.SetTop(selectionBox, top - verticalPosition);
                        selectionBox.Width = right - left;
                        selectionBox.Height = bottom - top;
                        // In that example left equals the pointer X, so the band counts as
                        // reverse.
                        if (left == mousePos.X || top == mousePos.Y)
                        {
                            reverse = true;
                            // Brushes are swapped only when the direction changes, not on every
                            // move.
                            if (reverse != reverseOld)
                            {
                                selectionBox.Fill = rubberBandReverseBrush;
                                selectionBox.Stroke = rubberBandReverseStrokBrush;
                            }
                        }
                        else
                        {
                            reverse = false;
                            if (reverse != reverseOld)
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
        /// Starts a move drag carrying the item's DataContext whenever the pointer moves over an
        /// item with the left button down; DoDragDrop does not return until the drag ends.
        /// </summary>
        void DeviceListItemOnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            ListBoxItem? draggedItem = sender as ListBoxItem;

            if (draggedItem == null)
            {
                return;
            }
            if (e.MouseDevice.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            DragDrop.DoDragDrop(draggedItem, draggedItem.DataContext, DragDropEffects.Move);
        }

        /// <summary>
        /// Command handler that selects every device in the list.
        /// </summary>
        void SelectAllDevices(object sender, ExecutedRoutedEventArgs e)
        {
            DeviceList.SelectAll();
        }

        /// <summary>
        /// Both this and the Loaded handler report MainGrid's actual width so the view model has a
        /// size before and after any resize.
        /// </summary>
        private void MainGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            ViewModel.PanelSize = MainGrid.ActualWidth;
        }

        private void MainGrid_Loaded(object sender, RoutedEventArgs e)
        {
            ViewModel.PanelSize = MainGrid.ActualWidth;
        }

        /// <summary>
        /// Only records the offsets; the band code reads them on its next event.
        /// </summary>
        private void ScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            horizontalPosition = e.HorizontalOffset;
            verticalPosition = e.VerticalOffset;
        }

        private void ListBoxItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListBoxItem? listBoxItem = sender as ListBoxItem;
            if (listBoxItem == null)
            {
                return;
            }
            // Swallowing a single left press on an already selected item keeps a multi-selection
            // intact so it can be dragged; left Ctrl and double-clicks still reach the ListBox.
            if (listBoxItem.IsSelected &&
                    !(Keyboard.IsKeyDown(Key.LeftCtrl)) &&
                    e.ClickCount < 2)
            {
                e.Handled = true;
            }
        }

        private void ListBoxItem_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListBoxItem? listBoxItem = sender as ListBoxItem;
            if (listBoxItem == null)
            {
                return;
            }
            // Right-clicking an unselected item replaces the selection with that item, while a
            // right-click inside the selection keeps it.
            if (!listBoxItem.IsSelected)
            {
                DeviceList.UnselectAll();
                listBoxItem.IsSelected = true;
            }

            // The menu is a shared resource whose items are refilled from the view model's device
            // menu on each open; it stays closed if the resource or that menu is null.
            ContextMenu? contextMenu = MainGrid.FindResource("PbSystemContextMenu") as ContextMenu;
            if (contextMenu == null)
            {
                return;
            }
            var deviceMenu = ViewModel.GetDeviceContextMenu();
            if (deviceMenu == null)
            {
                return;
            }

            contextMenu.ItemsSource = deviceMenu.SubItems;
            contextMenu.IsOpen = true;
            
        }
    }
}
