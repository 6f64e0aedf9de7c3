/*
 * Builds a 256-by-128 hue and saturation palette of one-pixel rectangles plus a 51-row intensity
 * strip for the current color, and lets the user drag over either one. While a drag runs, the grid
 * holds mouse capture and the cursor is confined to that grid through user32 ClipCursor.
 * SelectColor is the central path: it stores _color, writes the R, G and B text boxes and the
 * preview swatch, and rebuilds the intensity strip. Typed values come back through
 * ColorTextBox_OnTextChanged, which _selectingColor blocks while SelectColor writes the boxes.
 * ShowColorPicker sets _parent, which the accept button writes the preview color back into.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Sellaza.Wpf.ColorPicker;

/// <summary>
/// Interaction logic for ColorPickerWindow.xaml
/// </summary>
public partial class ColorPickerWindow
{
    public ColorPickerWindow()
    {
        InitializeComponent();
        InitializeColorPickerGrid();
    }

    /// <summary>
    /// Each column sets a hue from three channel weights, and each row narrows the allowed channel
    /// range to [y, 255-y]. Row 0 therefore keeps full saturation, and row 127 squeezes every
    /// channel into 127..128, which is near grey. Worked example at x=20, y=64: the range is
    /// 64..191 (width 127), so R = 255/255*127+64 = 191, G = 120/255*127+64 ≈ 123.8, truncated to
    /// 123, and B = 64.
    /// </summary>
    private void InitializeColorPickerGrid()
    {
        var redWeight = new double[256];
        var greenWeight = new double[256];
        var blueWeight = new double[256];
        // Row-indexed bounds that every channel value is scaled into and clamped to.
        var endYColor = new byte[128];
        var startYColor = new byte[128];
        for (byte y = 0; y < 128; y++)
        {
            // Rows are 2 px high, so the 128 rows fill 256 px, matching the 256 one-pixel columns.
            ColorPickerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2) });
            endYColor[y] = (byte)(255 - y);
            startYColor[y] = y;
        }

        for (int x = 0; x < 256; x++)
        {
            ColorPickerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1) });
            // In each band one channel sits at 255 and one ramps by 6 per column; e.g. x=20 gives
            // greenWeight=120.
            if (x < 42)
            {
                redWeight[x] = 255;
                greenWeight[x] = x * 6;
            }
            else if (x < 85)
            {
                // At band edges the ramps can leave 0..255, for example x=42 gives 259 and x=85
                // gives a blue of -2; the clamp in the color calculation absorbs this.
                redWeight[x] = 512 - (x * 6) - 1;
                greenWeight[x] = 255;
            }
            else if (x < 128)
            {
                greenWeight[x] = 255;
                blueWeight[x] = (x * 6) - 512;
            }
            else if (x < 170)
            {
                greenWeight[x] = 1024 - (x * 6) - 1;
                blueWeight[x] = 255;
            }
            else if (x < 213)
            {
                blueWeight[x] = 255;
                redWeight[x] = (x * 6) - 1024;
            }
            else
            {
                blueWeight[x] = 1536 - (x * 6) - 1;
                redWeight[x] = 255;
            }

            for (byte y = 0; y < 128; y++)
            {
                // Each channel is weight/255 scaled into this row's range, then clamped to [start,
                // end]; the byte cast truncates any fraction.
                var color = new Color
                {
                    R = (byte)Math.Min(Math.Max((redWeight[x] / 255 * (endYColor[y] - startYColor[y])) + startYColor[y],
                        startYColor[y]), endYColor[y]),
                    G = (byte)Math.Min(Math.Max((greenWeight[x] / 255 * (endYColor[y] - startYColor[y])) + startYColor[y],
                        startYColor[y]), endYColor[y]),
                    B = (byte)Math.Min(Math.Max((blueWeight[x] / 255 * (endYColor[y] - startYColor[y])) + startYColor[y],
                        startYColor[y]), endYColor[y]),
                    A = 255
                };

                var rect = new Rectangle
                {
                    Fill = new SolidColorBrush(color),
                    Width = 1,
                    Height = 2
                };
                Grid.SetRow(rect, y);
                Grid.SetColumn(rect, x);
                ColorPickerGrid.Children.Add(rect);
            }
        }
    }

    /// <summary>
    /// Sequential layout makes the marshaled field order match the Win32 RECT that ClipCursor and
    /// GetWindowRect expect.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int Left;                             // x position of upper-left corner
        public int Top;                              // y position of upper-left corner
        public int Right;                            // x position of lower-right corner
        public int Bottom;                           // y position of lower-right corner
    }

    [DllImport("user32.dll")]
    private static extern bool ClipCursor(ref RECT lpRect);

    /// <summary>
    /// Passing a zero pointer lifts any cursor confinement.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern bool ClipCursor(IntPtr lpRect);

    [DllImport("user32.dll")]
    private static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);
    /// <summary>
    /// Capture keeps move and up events coming to this grid even when the pointer leaves it. The
    /// clip rectangle is one pixel wider and taller than the grid's screen corners, so the cursor
    /// can reach the last row and column.
    /// </summary>
    private void Grid_OnMouseDown(object sender, MouseButtonEventArgs e)
    {
        if (sender is not Grid grid)
        {
            return;
        }

        grid.CaptureMouse();
        var gt = grid.TransformToAncestor(this);
        Point topLeft = PointToScreen(gt.Transform(new Point(0, 0)));
        Point bottomRight = PointToScreen(gt.Transform(new Point(grid.RenderSize.Width, grid.RenderSize.Height)));
        // The corners are converted to physical screen pixels, so frame size and display scaling
        // are already included.
        var rect = new RECT
        {
            Left = (int)topLeft.X,
            Top = (int)topLeft.Y,
            Right = (int)(bottomRight.X + 1),
            Bottom = (int)(bottomRight.Y + 1)
        };
        ClipCursor(ref rect);
    }

    /// <summary>
    /// Reads the window's outer top-left corner in screen coordinates through its HWND, and returns
    /// (0,0) if the call fails.
    /// </summary>
    private static Point GetWindowPosition(Window window)
    {
        var hwnd = new WindowInteropHelper(window).Handle;
        if (!GetWindowRect(hwnd, out var rect))
        {
            return new Point(0, 0);
        }

        return new Point(rect.Left, rect.Top);
    }
    /// <summary>
    /// Acts only between this grid's mouse down and mouse up, because it checks for capture. Under
    /// capture the original source may not be a palette cell, so the pointer position is hit-tested
    /// against the whole window instead.
    /// </summary>
    private void Grid_OnMouseMove(object sender, MouseEventArgs e)
    {
        if (sender is not Grid grid)
        {
            return;
        }

        if (!grid.IsMouseCaptured)
        {
            return;
        }

        if (e.OriginalSource is not Rectangle rect)
        {
            var hitTestResult = VisualTreeHelper.HitTest(this, e.GetPosition(this));
            if (hitTestResult?.VisualHit is not Rectangle hitRectangle)
            {
                return;
            }

            rect = hitRectangle;
        }

        var color = ((SolidColorBrush)rect.Fill).Color;
        // Dragging on the intensity strip leaves the strip unchanged, so its cells stay put under
        // the pointer; mouse up rebuilds it from the color finally picked.
        var skipIntensity = grid == ColorIntensityGrid;
        SelectColor(color, skipIntensity);
    }

    private void Grid_OnMouseUp(object sender, MouseButtonEventArgs e)
    {
        if (sender is not Grid grid)
        {
            return;
        }

        if (!grid.IsMouseCaptured)
        {
            return;
        }

        grid.ReleaseMouseCapture();
        // Undoes the ClipCursor call made on mouse down.
        ClipCursor(IntPtr.Zero);
        if (grid == ColorIntensityGrid)
        {
            InitializeColorIntensity(_color);
        }
    }

    private void ColorPickerWindow_OnLoaded(object sender, RoutedEventArgs e)
    {
    }


    private ColorPicker _parent;

    /// <summary>
    /// ShowDialog blocks until the window closes, so _parent and the starting color must be set
    /// before it.
    /// </summary>
    public void ShowColorPicker(ColorPicker parent, Color color)
    {
        _parent = parent;
        SelectColor(color);
        ShowDialog();
    }

    private void AcceptButton_OnClick(object sender, RoutedEventArgs e)
    {
        // The swatch background always matches _color, because SelectColor sets both together.
        _parent.Value = ((SolidColorBrush)ColorBox.Background).Color;
        Close();
    }

    private void CancelButton_OnClick(object sender, RoutedEventArgs e)
    {
        Close();
    }

    private Color _color;
    private bool _selectingColor;

    /// <summary>
    /// The flag stays set while the text boxes are written, so their TextChanged events return
    /// early instead of re-entering. The finally block clears it even when an exception is logged
    /// and rethrown.
    /// </summary>
    private void SelectColor(Color color, bool skipIntensity = false)
    {
        _selectingColor = true;
        try
        {
            _color = color;
            Red.Text = color.R.ToString();
            Green.Text = color.G.ToString();
            Blue.Text = color.B.ToString();
            ColorBox.Background = new SolidColorBrush(color);
            if (!skipIntensity)
            {
                InitializeColorIntensity(color);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
        finally
        {
            _selectingColor = false;
        }
    }

    /// <summary>
    /// Builds 51 rows of 5 px each, with multiply running from +1 at the top to -1 at the bottom. A
    /// positive value moves each channel that fraction of the way toward 255, and a negative value
    /// moves it toward 0. The middle row (multiply 0) is the color itself. For R=100: the top row
    /// gives 255, y=35 (0.4) gives 100+62=162, and the bottom row gives 0.
    /// </summary>
    private void InitializeColorIntensity(Color color)
    {
        ColorIntensityGrid.Children.Clear();
        ColorIntensityGrid.RowDefinitions.Clear();
        for (int y = 50; y >= 0; y--)
        {
            ColorIntensityGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(5) });
            var multiply = (y - 25d) / 25d;

            var rect = new Rectangle
            {
                Fill = new SolidColorBrush(new Color
                {
                    R = (byte)Math.Max(0, Math.Min(255,
                        color.R + (int)Math.Round(multiply * ((multiply > 0) ? (255 - color.R) : color.R)))),
                    G = (byte)Math.Max(0, Math.Min(255,
                        color.G + (int)Math.Round(multiply * ((multiply > 0) ? (255 - color.G) : color.G)))),
                    B = (byte)Math.Max(0, Math.Min(255,
                        color.B + (int)Math.Round(multiply * ((multiply > 0) ? (255 - color.B) : color.B)))),
                    A = 255
                }),
                Width = 10,
                Height = 5
            };
            // y counts down, so 50-y puts the lightest shade in row 0 at the top.
            Grid.SetRow(rect, 50 - y);
            ColorIntensityGrid.Children.Add(rect);
        }
    }

    /// <summary>
    /// Any text that is not a byte (empty, letters, 256) restores all three boxes from _color.
    /// Otherwise all three boxes are parsed fresh to build the new color.
    /// </summary>
    private void ColorTextBox_OnTextChanged(object sender, TextChangedEventArgs e)
    {
        if (_selectingColor)
        {
            return;
        }

        if (sender is not TextBox textbox)
        {
            return;
        }

        if (!byte.TryParse(textbox.Text, out byte value))
        {
            SelectColor(_color);
            return;
        }

        SelectColor(new Color
        {
            R = byte.Parse(Red.Text),
            G = byte.Parse(Green.Text),
            B = byte.Parse(Blue.Text),
            A = 255
        });
    }
}
