/*
 * Generates test-pattern image files into one folder per resolution, and shows a composed pattern
 * across the screens in a native image viewer. The composite is built from the screen rectangles
 * reported by the output settings, plus an optional machine name and IP address. It is saved to a
 * temporary PNG and handed to ShowImage. The config provider holds the last chosen pattern ID and
 * the display flags, and the spinner subject signals while a composite is being built.
 * Construction registers a native click callback, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Sellaza.Core;
using Sellaza.Log;
using Sellaza.Testpattern;
using PB_Menu.Util;
using PB_Menu.Util.ConfigProviders;

namespace PB_Menu
{
    public class TestPatternService : IDisposable
    {

        private readonly ITestPatternConfigProvider _config;

        private readonly OutputSettingsUtil _outputSettings;

        /// <summary>
        /// Called with null when the native viewer is clicked and, if MenuAboveTestPattern is set,
        /// after a composite is shown.
        /// </summary>
        private readonly Action<Action> _activateWindow;

        private readonly Func<string> _getIpAddress;

        /// <summary>
        /// Gets true when composing starts and false once the image is shown or composing fails.
        /// </summary>
        private readonly Subject<bool> _spinner;

        [DllImport("TestPattern10Bit.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void ShowImage(string imagePath);

        [DllImport("TestPattern10Bit.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void CloseImage();

        [DllImport("TestPattern10Bit.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void OnMouseClick(OnImageViewerMouseClick callback);

        [DllImport("TestPattern10Bit.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void DisposeImageViewerCallbacks();

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);


        private delegate void OnImageViewerMouseClick();
        /// <summary>
        /// Kept in a static field so the delegate handed to native code stays reachable and is not
        /// collected while the viewer may still call it; each new instance replaces it.
        /// </summary>
        private static OnImageViewerMouseClick _onImageViewerMouseClick;
        /// <summary>
        /// Relative default that the constructor always replaces.
        /// </summary>
        private readonly string _testPatternPath = @"Stock Assets\Testpattern";

        public TestPatternService(ITestPatternConfigProvider config, OutputSettingsUtil outputSettings, string contentPath, Action<Action> activateWindow, Func<string> getIpAddress,
            Subject<bool> spinner)
        {
            _config = config;
            _outputSettings = outputSettings;
            _activateWindow = activateWindow;
            _getIpAddress = getIpAddress;
            _spinner = spinner;
            
            // A null or empty content path falls back to a fixed absolute folder instead of the
            // relative one.
            _testPatternPath = !string.IsNullOrEmpty(contentPath) ? Path.Combine(contentPath, _testPatternPath) : @"C:\Zenrolio\content\Stock Assets\Testpattern";

            _onImageViewerMouseClick = () => { _activateWindow(null); };
            OnMouseClick(_onImageViewerMouseClick);
        }

        public static void SetBottom(System.Windows.Window window)
        {
            // The handle is IntPtr.Zero until the window's source has been created.
            IntPtr wpfWindowHandle = new WindowInteropHelper(window).Handle;
            SendMessageToWindow.SetBottom(wpfWindowHandle);
        }
        private static readonly ILog Log = LogManager.GetLog(typeof(TestPatternService));
        /// <summary>
        /// Black and White are stored as BMP as well as PNG, and this list is also passed to the
        /// screen composer.
        /// </summary>
        private static readonly Sellaza.Testpattern.PatternKind[] _sixteenBitsPatterns = { Sellaza.Testpattern.PatternKind.Black, Sellaza.Testpattern.PatternKind.White };
        public byte GetLastTestPatternId()
        {
            return _config.LastTestPatternID;
        }
        /// <summary>
        /// The index is saved as the last pattern before display, so GetLastTestPatternId returns
        /// it even if composing fails.
        /// </summary>
        public void SetBackground(byte index)
        {
            _config.LastTestPatternID = index;
            ShowTestPatternOverlay(index);
        }

        public void GenerateTestPatternForAllScreens(string screenResolutions, bool overwrite = false)
        {
            // Example: "1920x1080;bad" creates two folders but fills only the first, because "bad"
            // does not split into two integers. A folder that could not be created is skipped by
            // StoreAllToPath's existence check.
            var resolutions = screenResolutions.Split(';');
            foreach (var resolution in resolutions)
            {
                var fullPath = Path.Combine(_testPatternPath, resolution);
                try
                {
                    if (!Directory.Exists(fullPath))
                    {
                        Directory.CreateDirectory(fullPath);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("Cannot create TestPattern Directory at " + _testPatternPath + ". Error: " + ex.Message);
                }


                var wh = resolution.Split('x');
                if (wh.Length == 2 && int.TryParse(wh[0], out var width) && int.TryParse(wh[1], out var height))
                {
                    StoreAllToPath(width, height, fullPath, overwrite);
                }
            }
        }
        public void StoreAllToPath(int width, int height, string path, bool overwrite = false)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            // Every PatternKind except Bars_SDI is written.
            var kinds = (PatternKind[])Enum.GetValues(typeof(PatternKind));
            foreach (var kind in kinds)
            {
                if (kind != PatternKind.Bars_SDI)
                {
                    StoreToPath(width, height, kind, path, overwrite);
                }
            }
        }

        public static void StoreToPath(int width, int height, PatternKind kind, string path, bool overwrite = false)
        {
            var isSixteenBitPattern = _sixteenBitsPatterns.Contains(kind);
            var pngFilePath = Path.Combine(path, PatternGenerator.PatternKindToFileName(kind) + ".png");
            var bmpFilePath = Path.Combine(path, PatternGenerator.PatternKindToFileName(kind) + ".bmp");
            // Work is skipped only when overwrite is off and the needed files exist: the PNG for
            // any kind, plus the BMP for Black and White. A White folder with its PNG but no BMP
            // gets both files regenerated.
            if (!overwrite && File.Exists(pngFilePath))
            {
                if (!isSixteenBitPattern || File.Exists(bmpFilePath))
                {
                    return;
                }
            }
            var bitmap = PatternGenerator.Generate(width, height, kind);
            // A null result from the generator writes nothing and logs nothing.
            if (bitmap == null) return;
            bitmap.Save(pngFilePath, System.Drawing.Imaging.ImageFormat.Png);
            if (isSixteenBitPattern)
                bitmap.Save(bmpFilePath, System.Drawing.Imaging.ImageFormat.Bmp);

            bitmap.Dispose();
            Log.Info($"{kind}{width}x{height}  is created.");
        }
        public void HideTestPatternOverlay()
        {
            CloseImage();
        }

        /// <summary>
        /// Being async void, this returns to SetBackground and Refresh before the image is shown,
        /// and overlapping calls run independently.
        /// </summary>
        public async void ShowTestPatternOverlay(int index)
        {
            _spinner.OnNext(true);
            string filename = string.Empty;
            try
            {
                // The composite is built and saved on a thread-pool thread; a GUID file name keeps
                // concurrent calls from sharing a temp file.
                await Task.Run(async () =>
                {
                    var final = RegenerateWallpaper(index, _sixteenBitsPatterns);
                    filename = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".png");
                    final.Save(filename);
                });
            }
            catch (Exception ex)
            {
                // No composite to show: the spinner is turned off and the viewer is left as it is.
                Log.Error("Cannot create TestPattern " + index + ". Error: " + ex.Message);
                _spinner.OnNext(false);
                return;
            }
            // This runs back on the calling context, and the temp file is deleted as soon as
            // ShowImage returns.
            ShowImage(filename);
            File.Delete(filename);
            if (_config.MenuAboveTestPattern)
            {
                _activateWindow?.Invoke(null);
            }
            _spinner.OnNext(false);
        }

        /// <summary>
        /// Same as ShowTestPatternOverlay, without updating the stored last pattern ID.
        /// </summary>
        public void Refresh(int index)
        {
            ShowTestPatternOverlay(index);
        }

        public System.Drawing.Bitmap RegenerateWallpaper(int index, Sellaza.Testpattern.PatternKind[] sixteenBitsPatterns)
        {
            // A disabled name or IP is passed on as an empty string.
            var ip = _config.ShowIpAddress ? _getIpAddress.Invoke() : string.Empty;
            var name = _config.ShowComputerName ? Environment.MachineName : string.Empty;
            var screenResolutions = _outputSettings.GetScreenResolutionsWithIdentifier().ToList();
            System.Drawing.Bitmap final;
            if (screenResolutions.Any())
            {
                // With display IDs hidden, each identifier is replaced by -1 while the screen
                // rectangles are kept.
                if (!_config.ShowDisplayID)
                {
                    List<ValueTuple<int, System.Drawing.Rectangle>> temp = new List<(int, System.Drawing.Rectangle)>();
                    screenResolutions.ForEach(x =>
                    {
                        temp.Add((-1, x.Item2));
                    });
                    screenResolutions = temp;
                }
                // Names over 12 characters are cut to 10 plus "...", so a 15-character name
                // becomes 13 characters; a 12-character name is kept whole.
                if (name.Length > 12)
                {
                    name = name.Substring(0, 10) + "...";
                }
                final = PatternGenerator.GenerateForScreens(screenResolutions, (PatternKind)index, name, ip, sixteenBitsPatterns, _testPatternPath);
            }
            else
            {
                // With no reported screens, one pattern the size of the whole virtual screen is
                // made, without name, IP or display IDs.
                final = PatternGenerator.Generate(System.Windows.Forms.SystemInformation.VirtualScreen.Width,
                    System.Windows.Forms.SystemInformation.VirtualScreen.Height, (PatternKind)index);
            }

            return final;
        }

        public BitmapSource GetBitmapSource(System.Drawing.Bitmap bitmap)
        {
            // The call copies the pixels, so the GDI bitmap is deleted right afterwards.
            IntPtr hBitmap = bitmap.GetHbitmap();
            BitmapSource bitmapSource = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero,
                System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            // The caller keeps ownership of the Bitmap; only the GDI handle made by GetHbitmap is
            // freed.
            DeleteObject(hBitmap);
            return bitmapSource;
        }

        public void Dispose()
        {
            // Only the native callback registration is released; an overlay still on screen is not
            // closed here.
            DisposeImageViewerCallbacks();
        }

    }
}
