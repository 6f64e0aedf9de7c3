/*
 * Turns GDI+ icons into WPF image sources and redraws WPF images at a set pixel size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Imaging = System.Windows.Interop.Imaging;

namespace Sellaza.Core
{
    public static class ImageExtensions
    {
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// GetHbitmap makes a GDI bitmap handle that the caller owns. The handle is freed with
        /// DeleteObject once the WPF source has been created from it.
        /// </summary>
        public static ImageSource ToImageSource(this System.Drawing.Icon icon)
        {
            Bitmap bitmap = icon.ToBitmap();
            IntPtr hBitmap = bitmap.GetHbitmap();

            ImageSource wpfBitmap = Imaging.CreateBitmapSourceFromHBitmap(
                                    hBitmap,
                                    IntPtr.Zero,
                                    Int32Rect.Empty,
                                    BitmapSizeOptions.FromEmptyOptions());

            // On failure, Win32Exception picks up the error code that SetLastError kept from
            // DeleteObject.
            if (!DeleteObject(hBitmap))
            {
                throw new Win32Exception();
            }

            return wpfBitmap;
        }

        /// <summary>
        /// Draws the source inside a frame inset by margin on every side. For example, width 100,
        /// height 50 and margin 5 give a rect of (5,5,90,40). If margin*2 is more than width or
        /// height, the Rect size is negative and its constructor throws.
        /// </summary>
        public static BitmapFrame ResizedImage(this ImageSource source, int width, int height, int margin = 0)
        {
            var rect = new Rect(margin, margin, width - margin * 2, height - margin * 2);

            var group = new DrawingGroup();
            RenderOptions.SetBitmapScalingMode(group, BitmapScalingMode.HighQuality);
            group.Children.Add(new ImageDrawing(source, rect));

            var drawingVisual = new DrawingVisual();
            using (var drawingContext = drawingVisual.RenderOpen())
                drawingContext.DrawDrawing(group);

            // At 96 DPI, one device-independent unit equals one pixel, so the bitmap is exactly
            // width by height pixels.
            var resizedImage = new RenderTargetBitmap(
                width, height,         // Resized dimensions
                96, 96,                // Default DPI values
                PixelFormats.Default); // Default pixel format
            resizedImage.Render(drawingVisual);

            return BitmapFrame.Create(resizedImage);
        }
    }
}
