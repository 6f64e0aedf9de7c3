/*
 * Renders display test patterns (color bars, gradients, grayscale, geometry, phase tiles, pixel
 * rasters) as bitmaps for one screen size, and joins them into one image that spans several
 * screens. The constructor fixes the layout rectangles from the width and height, and the Generate
 * methods draw into a new bitmap using them. HDR kinds use 64-bit pixels. Their gradients are
 * written into the locked bytes on a 0..8192 scale, labels are drawn with Graphics, a second byte
 * pass repaints around excluded label areas, and the values are then stretched to 0..65535.
 * GenerateForScreens can instead load pre-rendered 16-bit BMPs and paste fresh label areas into
 * them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Sellaza.Testpattern
{
    /// <summary>
    /// Each instance is bound to one pixel size, because the layout rectangles are fixed in the
    /// constructor. A different screen size needs a new instance, which is what DrawAllScreens
    /// creates for each screen.
    /// </summary>
    public class PatternGenerator
    {
        /// <summary>
        /// Eight bar fills from white to black. drawColorBars lays them left to right in the top
        /// half and in reverse order in the bottom half, each one eighth of the width wide.
        /// </summary>
        private static readonly Brush[] ColorBarBrushes = new Brush[]
        {
            Brushes.White,
            Brushes.Yellow,
            Brushes.Cyan,
            Brushes.Lime,
            Brushes.Magenta,
            Brushes.Red,
            Brushes.Blue,
            Brushes.Black
        };

        /// <summary>
        /// Same colors and order as ColorBarBrushes, as Color values. The HDR gradient columns use
        /// them, and so does the blue-column lookup in InitialExcludesForRemained8BitParts, so
        /// reordering the array moves the excluded strip along with the blue bar.
        /// </summary>
        private static readonly Color[] ColorBarColors = new Color[]
        {
            Color.White,
            Color.Yellow,
            Color.Cyan,
            Color.Lime,
            Color.Magenta,
            Color.Red,
            Color.Blue,
            Color.Black
        };

        /// <summary>
        /// Strips two level-0 boxes tall, centered horizontally, at the top and bottom edges.
        /// </summary>
        private readonly Rectangle boxTwoBottomRect;
        private readonly Rectangle boxTwoTopRect;
        /// <summary>
        /// Centered squares whose side is 100, 75, 66, 50, 33 or 25 percent of the smaller image
        /// dimension. Each drawn size is one pixel less, so an ellipse or outline stays inside the
        /// square. At 1920x1080, center33Rect is (780, 360, 359, 359).
        /// </summary>
        private readonly Rectangle center100Rect;
        private readonly Rectangle center25Rect;
        private readonly Rectangle center33Rect;
        private readonly Rectangle center50Rect;
        private readonly Rectangle center66Rect;
        private readonly Rectangle center75Rect;

        /// <summary>
        /// Corner squares one quarter of the image width on each side, used for the corner circles.
        /// At 1920x1080 each is 480 px, and the bottom ones start at y = 600.
        /// </summary>
        private readonly Rectangle cornerBLRect;
        private readonly Rectangle cornerBRRect;
        private readonly Rectangle cornerTLRect;
        private readonly Rectangle cornerTRRect;
        /// <summary>
        /// Width and height are one less than the bitmap because GDI+ DrawRectangle paints width +
        /// 1 pixels, so the outline lands on the last column and row.
        /// </summary>
        private readonly Rectangle fullRect;

        private readonly int m_Height;
        private readonly int m_Width;
        /// <summary>
        /// Both bit labels share one rectangle at 11/12 of the height. DrawFooterBitLabels puts
        /// "8bit" above its top edge and "10bit" below it by giving them different line alignments.
        /// At 1080 px the rectangle is (5, 990, 90, 44).
        /// </summary>
        private readonly Rectangle EightBitLabelRect;
        private readonly Rectangle TenBitLabelRect;

        /// <summary>
        /// Twelve tile bitmaps. drawPhase picks one by grid position and repeats it with a
        /// TextureBrush inside each box.
        /// </summary>
        private static readonly Bitmap[] PhasePatterns = new Bitmap[]
        {
            PatternResources.Classic1,
            PatternResources.Classic2,
            PatternResources.Classic3,
            PatternResources.Classic4,
            PatternResources.Classic5,
            PatternResources.Classic6,
            PatternResources.Classic7,
            PatternResources.Classic8,
            PatternResources.Classic9,
            PatternResources.Classic10,
            PatternResources.Classic11,
            PatternResources.Classic12
        };


        /// <summary>
        /// Header and footer slots 6/48 of the height tall, starting at 1/48 and 41/48 of it. The
        /// centered slots are half the smaller dimension wide. The left and right slots are a third
        /// of it wide and inset by 3 percent of the width. At 1920x1080, sixthTopRect is (690, 22,
        /// 540, 132).
        /// </summary>
        private readonly Rectangle sixthBottomRect;
        private readonly Rectangle sixthBottomLeftRect;
        private readonly Rectangle sixthBottomRightRect;
        private readonly Rectangle sixthTopRect;
        private readonly Rectangle sixthTopLeftRect;

        /// <summary>
        /// Eight gray levels from 0 to 255 in steps of 36 or 37, one per column in the grayscale
        /// patterns.
        /// </summary>
        private readonly int[] grayScaleColors = new int[]
        {
            0,
            36,
            73,
            109,
            146,
            183,
            219,
            255
        };

        /// <summary>
        /// Logo slots. symbolTopSixRect and symbolCenterSixRect are squares based on a quarter and
        /// a third of the smaller dimension, and drawBitmap fits each logo inside its slot while
        /// keeping the logo's aspect ratio.
        /// </summary>
        private Rectangle symbolBottomTwoSixRect;
        private Rectangle symbolTopRect;
        private Rectangle symbolTopSixRect;
        private Rectangle symbolCenterSixRect;
        private Rectangle symbolTopTwoSixRect;
        private Rectangle textRect;

        /// <summary>
        /// Fraction of the height left free above the HDR gradient band. FillColumn,
        /// InitialExcludesForRemained8BitParts and the grayscale exclude strip all read these two
        /// values, so the band and its excludes stay aligned.
        /// </summary>
        private readonly double barsPatternTopOffset = 1.0 / 6; // there are 6 sixths in total
        private readonly double barsPatternBottomOffset = 1.0 / 6; // there are 6 sixths in total

        /// <summary>
        /// Font sizes follow the height only: 5 and 1.5 percent of it, e.g. 54 px and 16.2 px at
        /// 1080 px.
        /// </summary>
        private float EmSize => (float)(m_Height * 0.05);
        private float EmSmallSize => (float)(m_Height * 0.015);

        /// <summary>
        /// A new Font is built on every read. Measuring and drawing both read this property, so
        /// measured and drawn text sizes match.
        /// </summary>
        private Font DefaultFont =>
            new Font(FontFamily.GenericSansSerif, EmSize, GraphicsUnit.Pixel);

        private Font SmallFont =>
            new Font(FontFamily.GenericSansSerif, EmSmallSize, GraphicsUnit.Pixel);

        /// <summary>
        /// Center alignment makes DrawString and MeasureString treat the given point as the text's
        /// center. DrawHeaderTextShadow chooses its anchor point from these alignments.
        /// </summary>
        private readonly StringFormat _centerStringFormat = new StringFormat
        {
            LineAlignment = StringAlignment.Center,
            Alignment = StringAlignment.Center
        };

        private readonly StringFormat _topLeftStringFormat = new StringFormat
        {
            LineAlignment = StringAlignment.Near,
            Alignment = StringAlignment.Near
        };
        /// <summary>
        /// Far line alignment puts the bottom of the text at the anchor's y, so text drawn with
        /// this format sits above the point.
        /// </summary>
        private readonly StringFormat _bottomLeftStringFormat = new StringFormat
        {
            LineAlignment = StringAlignment.Far,
            Alignment = StringAlignment.Near
        };

        /// <summary>
        /// center33Rect moved down by one eighth of its own Y coordinate, not of its height. At
        /// 1920x1080, Y goes from 360 to 405.
        /// </summary>
        private Rectangle DisplayIdRect =>
            new Rectangle(center33Rect.X, center33Rect.Y + center33Rect.Y / 8, center33Rect.Width,
                center33Rect.Height);

        /// <summary>
        /// Same box as center33Rect. It holds the ID for kinds that GetIdRect does not lower.
        /// </summary>
        private Rectangle DisplayIdRectCenter =>
            new Rectangle(center33Rect.X, center33Rect.Y, center33Rect.Width, center33Rect.Height);


        /// <summary>
        /// Sizes the patterns to the primary monitor as reported by SystemInformation.
        /// </summary>
        public PatternGenerator() : this(SystemInformation.PrimaryMonitorSize.Width,
            SystemInformation.PrimaryMonitorSize.Height)
        {
        }

        /// <summary>
        /// Every rectangle is derived with integer division, so rounding depends on the size. At
        /// 1920x1080 the smaller side is 1080, which gives quarter 270, half 540, third 360, two
        /// thirds 720 and three quarters 810; widthFourth is 480.
        /// </summary>
        public PatternGenerator(int width, int height)
        {
            m_Width = width;
            m_Height = height;
            var minDimension = Math.Min(m_Width, m_Height);
            var minDimQuarter = minDimension / 4;
            var minDimHalf = minDimension / 2;
            var minDimThird = minDimension / 3;
            // Divides before multiplying, so 1001 gives 666 rather than 667.
            var minDimTwoThirds = minDimension / 3 * 2;
            // Built from the rounded half and quarter so the 75 percent square matches them
            // exactly.
            var minDimThreeQuarters = minDimHalf + minDimQuarter;
            var widthFourth = width / 4;
            var widthHalf = width / 2;
            fullRect = new Rectangle(0, 0, width - 1, height - 1);
            textRect = new Rectangle(width / 4, height / 8 * 6, width / 2, height / 8);
            EightBitLabelRect = new Rectangle(5, m_Height/12 * 11, minDimQuarter / 3, m_Height/48 * 2);
            TenBitLabelRect = new Rectangle(5, m_Height/12 * 11, minDimQuarter / 3, m_Height/48 * 2);
            sixthTopRect = new Rectangle(m_Width / 2 - minDimHalf / 2, m_Height / 48,
                minDimHalf, m_Height / 48 * 6);
            // Convert.ToInt32 rounds to the nearest integer (ties to even), unlike the truncating
            // divisions around it: 1920 * 0.03 = 57.6 gives 58.
            sixthTopLeftRect = new Rectangle(
                Convert.ToInt32(m_Width * 0.03),
                m_Height / 48,
                minDimThird,
                m_Height / 48 * 6);
            sixthBottomRect = new Rectangle(m_Width / 2 - minDimHalf / 2, m_Height / 48 * 41,
                minDimHalf, m_Height / 48 * 6);
            sixthBottomLeftRect = new Rectangle(
                Convert.ToInt32(m_Width * 0.03),
                m_Height / 48 * 41,
                minDimThird,
                m_Height / 48 * 6);
            // Mirrors the left slot from the right edge: 1920 - 360 - 57.6 = 1502.4 gives x =
            // 1502.
            sixthBottomRightRect = new Rectangle(
                Convert.ToInt32(m_Width - minDimThird - m_Width * 0.03),
                m_Height / 48 * 41,
                minDimThird,
                m_Height / 48 * 6);

            symbolTopRect = new Rectangle(m_Width / 2 - minDimHalf / 2, minDimQuarter / 2,
                minDimHalf, minDimQuarter);

            // A square a quarter of the smaller side, centered horizontally with its top at one
            // eighth of the height.
            symbolTopSixRect = new Rectangle(m_Width / 2 - minDimQuarter/2, m_Height/8,
                minDimQuarter-1, minDimQuarter-1);
            // A square a third of the smaller side, whose top sits a quarter of that side above
            // one third of the height. At 1920x1080 it is (780, 270, 359, 359).
            symbolCenterSixRect = new Rectangle(m_Width / 2 - minDimThird/2, m_Height/3 -minDimThird/4,
                minDimThird-1, minDimThird-1);
            symbolTopTwoSixRect = new Rectangle(m_Width / 2 - minDimThird / 2, m_Height / 6,
                minDimThird, m_Height / 3);
            symbolBottomTwoSixRect = new Rectangle(m_Width / 2 - minDimHalf / 2, m_Height / 2,
                minDimHalf, m_Height / 3);

            center100Rect = new Rectangle(
                m_Width / 2 - minDimension / 2,
                m_Height / 2 - minDimension / 2,
                minDimension - 1,
                minDimension - 1);
            center75Rect = new Rectangle(
                m_Width / 2 - minDimThreeQuarters / 2,
                m_Height / 2 - minDimThreeQuarters / 2,
                minDimThreeQuarters - 1,
                minDimThreeQuarters - 1);
            center66Rect = new Rectangle(
                m_Width / 2 - minDimTwoThirds / 2,
                m_Height / 2 - minDimTwoThirds / 2,
                minDimTwoThirds - 1,
                minDimTwoThirds - 1);
            center50Rect = new Rectangle(
                m_Width / 2 - minDimHalf / 2,
                m_Height / 2 - minDimHalf / 2,
                minDimHalf - 1,
                minDimHalf - 1);
            center33Rect = new Rectangle(
                m_Width / 2 - minDimThird / 2,
                m_Height / 2 - minDimThird / 2,
                minDimThird - 1,
                minDimThird - 1);
            center25Rect = new Rectangle(
                m_Width / 2 - minDimQuarter / 2,
                m_Height / 2 - minDimQuarter / 2,
                minDimQuarter - 1,
                minDimQuarter - 1);
            // The corner squares use width/4 for both sides, so their size follows the width
            // alone.
            cornerTLRect = new Rectangle(
                0,
                0,
                widthFourth - 1,
                widthFourth - 1);
            cornerTRRect = new Rectangle(
                width - widthFourth,
                0,
                widthFourth - 1,
                widthFourth - 1);
            cornerBLRect = new Rectangle(
                0,
                height - widthFourth,
                widthFourth - 1,
                widthFourth - 1);
            cornerBRRect = new Rectangle(
                width - widthFourth,
                height - widthFourth,
                widthFourth - 1,
                widthFourth - 1);

            // At 1920x1080 the level-0 box is 120 px, so both strips are 240 px tall.
            var boxSize = getBoxSize(0);
            boxTwoTopRect = new Rectangle(
                m_Width / 2 - minDimHalf / 2,
                0,
                minDimHalf,
                boxSize * 2);
            boxTwoBottomRect = new Rectangle(
                m_Width / 2 - minDimHalf / 2,
                m_Height - boxSize * 2,
                minDimHalf,
                boxSize * 2);
        }

        /// <summary>
        /// Builds one image covering the bounding box of all screens, with each screen's pattern
        /// placed at its offset from that box's top-left corner. Example: screens at (-1920, 0)
        /// sized 1920x1080 and at (0, 0) sized 2560x1440 give minLeft -1920 and a 4480x1440 image,
        /// with the second screen drawn at x = 1920. Max and Min throw on an empty screen list.
        /// </summary>
        public static Bitmap GenerateForScreens(
            IEnumerable<(int Index, Rectangle ScreenBounds)> screens,
            PatternKind kind,
            string name,
            string ipAddress,
            PatternKind[] sixteenBitsPatterns,
            string testPatternsPath)
        {
            int maxRight = screens.Max(r => r.ScreenBounds.Right);
            int maxBottom = screens.Max(r => r.ScreenBounds.Bottom);
            int minLeft = screens.Min(r => r.ScreenBounds.Left);
            int minTop = screens.Min(r => r.ScreenBounds.Top);
            int resultWidth = maxRight - minLeft;
            int resultHeight = maxBottom - minTop;
            // Membership in sixteenBitsPatterns alone picks the 64-bit ARGB image and the
            // byte-copy path.
            bool is16Bit = sixteenBitsPatterns.Contains(kind);
            var patternImage =
                new Bitmap(resultWidth, resultHeight, is16Bit ? PixelFormat.Format64bppArgb : PixelFormat.Format32bppArgb);
            Graphics patternGraphics = Graphics.FromImage(patternImage);
            // Areas inside the bounding box that no screen covers stay black.
            patternGraphics.Clear(Color.Black);

            // Holds the pre-rendered 16-bit bitmaps loaded per pattern and size. DrawAllScreens
            // fills it, and they are disposed here after the composite is scaled.
            var sixteenBitsGeneratedPatterns = new Dictionary<string, Bitmap>();
            DrawAllScreens(screens, kind, name, ipAddress, testPatternsPath, is16Bit, sixteenBitsGeneratedPatterns,
                patternImage, minLeft, minTop, patternGraphics);
            // 16-bit parts stay on the 0..8192 scale while they are placed, because the HDR
            // generators skip their own scaling when generateForScreens is true. The whole
            // composite is stretched once here.
            if (is16Bit)
            {
                ScaleBytes(patternImage, 65535); //factor 8 - more white on the screen
                foreach (var sixteenBitsGeneratedPattern in sixteenBitsGeneratedPatterns)
                {
                    sixteenBitsGeneratedPattern.Value.Dispose();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }
            }

            return patternImage;
        }

        private static void DrawAllScreens(IEnumerable<(int Index, Rectangle ScreenBounds)> screens, PatternKind kind,
            string name, string ipAddress, string testPatternsPath, bool is16Bit,
            Dictionary<string, Bitmap> sixteenBitsGeneratedPatterns, Bitmap patternImage, int left, int top,
            Graphics patternGraphics)
        {
            foreach (var screen in screens)
            {
                // A separate generator per screen, so each part gets layout rectangles for its own
                // size.
                var pg = new PatternGenerator(screen.ScreenBounds.Width, screen.ScreenBounds.Height);
                var generatedImageFileName = Path.Combine(testPatternsPath,
                    $"{screen.ScreenBounds.Width}x{screen.ScreenBounds.Height}",
                    $"{PatternKindToFileName(kind)}.bmp");
                // Name, ID and address labels, or none, for this screen.
                var auxInfo = GetAuxInfo(kind, name, ipAddress, screen);

                Bitmap patternPartImage;
                // Only 16-bit kinds with a file on disk take the file branch; all others are
                // generated.
                if (is16Bit && File.Exists(generatedImageFileName))
                {
                    // Two copies of the file are loaded. This one gets the labels drawn on it with
                    // Graphics, and the cached copy receives only the label areas cut out of it.
                    var originalPatternImage = Load16BitsBmp(generatedImageFileName, screen.ScreenBounds.Width,
                        screen.ScreenBounds.Height);
                    var originalPatternImageGraphics = Graphics.FromImage(originalPatternImage);
                    DrawAuxInfo(kind, pg, originalPatternImageGraphics, auxInfo);

                    // Screens with the same pattern and size share one cached bitmap, and the
                    // first such screen loads it.
                    var cacheKey = $"{PatternKindToFileName(kind)}_{screen.ScreenBounds.Width}_{screen.ScreenBounds.Height}";
                    Bitmap cachedPatternImage;
                    if (!sixteenBitsGeneratedPatterns.ContainsKey(cacheKey))
                    {
                        cachedPatternImage = Load16BitsBmp(generatedImageFileName, originalPatternImage.Width,
                            originalPatternImage.Height);
                        sixteenBitsGeneratedPatterns.Add(cacheKey, cachedPatternImage);
                    }
                    else
                    {
                        cachedPatternImage = sixteenBitsGeneratedPatterns[cacheKey];
                    }

                    // Copies the measured text rectangles from the labeled copy into the cached
                    // bitmap as raw 64-bit pixels, so the rest of the cached image keeps the
                    // file's values.
                    MergeAuxInfoWithRaisedBitness(auxInfo, pg, originalPatternImageGraphics, originalPatternImage,
                        cachedPatternImage);
                    patternPartImage = cachedPatternImage;
                    // DrawImage replaces pixels byte for byte, keeping the 16-bit channel values
                    // without any GDI+ blending or conversion.
                    DrawImage(patternImage, patternPartImage,
                        new Point(screen.ScreenBounds.X - left, screen.ScreenBounds.Y - top));
                }
                else
                {
                    // generateForScreens = true leaves HDR values on the 0..8192 scale for the
                    // final scaling in GenerateForScreens.
                    patternPartImage = pg.Generate(kind, auxInfo, true);
                    if (is16Bit)
                        DrawImage(patternImage, patternPartImage,
                            new Point(screen.ScreenBounds.X - left, screen.ScreenBounds.Y - top));
                    else
                    {
                        // 8-bit parts are drawn with Graphics at their native size and disposed
                        // right away.
                        patternGraphics.DrawImageUnscaled(
                            patternPartImage,
                            screen.ScreenBounds.X - left,
                            screen.ScreenBounds.Y - top,
                            screen.ScreenBounds.Width,
                            screen.ScreenBounds.Height);
                        patternPartImage.Dispose();
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                    }
                }
            }
        }

        /// <summary>
        /// auxInfo entries map by index to these rectangles: 0 (name) to bottom left, 1 (ID) to the
        /// lowered DisplayIdRect, 2 (address) to bottom right. auxInfo may hold at most three
        /// entries; an empty array merges nothing.
        /// </summary>
        private static void MergeAuxInfoWithRaisedBitness(string[] auxInfo, PatternGenerator patternGenerator,
            Graphics drawingGraphics, Bitmap drawingImage, Bitmap containerImage)
        {
            var rectsToAccept = new[]
            {
                patternGenerator.sixthBottomLeftRect,
                patternGenerator.DisplayIdRect,
                patternGenerator.sixthBottomRightRect
            };
            for (var index = 0; index < auxInfo.Length; index++)
            {
                MergeAuxInfo(index, auxInfo, rectsToAccept, patternGenerator, drawingGraphics, drawingImage,
                    containerImage);
            }
        }

        /// <summary>
        /// Blank entries are skipped. For each other entry, the text size is measured as
        /// DrawTextBox does and centered in the slot. Exactly that rectangle is then cloned from
        /// drawingImage as 64-bit ARGB and written into containerImage at the same position, so
        /// both images must share one size.
        /// </summary>
        private static void MergeAuxInfo(int index, string[] auxInfo,
            Rectangle[] rectOptions, PatternGenerator patternGenerator, Graphics drawingGraphics,
            Bitmap drawingImage, Bitmap containerImage)
        {
            if (!string.IsNullOrWhiteSpace(auxInfo[index]))
            {
                var textRect =
                    patternGenerator.GetTextRectangle(rectOptions[index], auxInfo[index], drawingGraphics);
                var textSection = drawingImage.Clone(textRect, PixelFormat.Format64bppArgb);
                DrawImage(containerImage, textSection, textRect.Location);
            }
        }

        /// <summary>
        /// Grayscale and ColorBars get shadowed text. Other kinds get text over a background box
        /// from GetBackgroundBrush. The ID slot comes from GetIdRect.
        /// </summary>
        private static void DrawAuxInfo(PatternKind kind, PatternGenerator patternGenerator, Graphics drawingGraphics,
            string[] auxInfo)
        {
            if (new[] { PatternKind.Grayscale, PatternKind.ColorBars }.Contains(kind))
            {
                patternGenerator.DrawAuxInfoShadow(drawingGraphics, Brushes.White, Brushes.Black, auxInfo,
                    patternGenerator.GetIdRect(kind));
            }
            else
            {
                patternGenerator.DrawAuxInfo(drawingGraphics, Brushes.White, GetBackgroundBrush(kind), auxInfo,
                    patternGenerator.GetIdRect(kind));
            }
        }

        /// <summary>
        /// Black, White, DesktopLogo and Calibrate get no labels (an empty array). All other kinds get
        /// exactly three entries, the count DrawAuxInfo requires. A negative index leaves the ID
        /// empty, which the label code skips.
        /// </summary>
        private static string[] GetAuxInfo(PatternKind kind, string name, string ipAddress, (int Index, Rectangle ScreenBounds) screen)
        {
            var auxInfo = new List<string>();
            if (!new[] { PatternKind.Black, PatternKind.White, PatternKind.DesktopLogo, PatternKind.Calibrate }.Contains(kind))
            {
                auxInfo.Add(name);
                auxInfo.Add(screen.Index > -1
                    ? $"ID: {screen.Index}"
                    : string.Empty);
                auxInfo.Add(ipAddress);
            }

            return auxInfo.ToArray();
        }

        /// <summary>
        /// Splits source into consecutive groups of size items, with the remainder in the last
        /// group. Each group is a lazy Skip/Take that re-reads source when enumerated. size must be
        /// positive for i to advance.
        /// </summary>
        static IEnumerable<IEnumerable<T>> Chunk<T>(IReadOnlyCollection<T> source, int size)
        {
            for (var i = 0; i < source.Count; i += size)
                yield return source.Skip(i).Take(size);
        }

        /// <summary>
        /// Buffer.BlockCopy fills the 2D array in row-major order, so source byte r * cols + c
        /// lands at [r, c].
        /// </summary>
        private static void Reshape1DTo2D(byte[] source, byte[,] destination, int rows, int cols)
        {
            if (source.Length != rows * cols)
            {
                throw new ArgumentException("Source array size does not match destination dimensions.");
            }

            Buffer.BlockCopy(source, 0, destination, 0, source.Length);
        }

        /// <summary>
        /// Row i of the output is source row rows - 1 - i, so with 3 rows the output holds rows 2,
        /// 1, 0. BlockCopy offsets on a byte[,] count bytes in row-major order.
        /// </summary>
        private static byte[] Flatten2DWithReversedRows(byte[,] source, int rows, int cols)
        {
            var flattened = new byte[rows * cols];
            for (var i = 0; i < rows; i++)
            {
                var reversedRow = rows - 1 - i;
                Buffer.BlockCopy(source, reversedRow * cols, flattened, i * cols, cols);
            }
            return flattened;
        }

        /// <summary>
        /// Reads a 64-bit BMP by taking the last width * height * 8 bytes of the file as pixel
        /// data, so the file must end with the unpadded pixel rows. With 8 bytes per pixel each row
        /// is a multiple of 4 bytes, so the buffer matches the bitmap's stride. BMP rows are stored
        /// bottom-up, so they are reversed into top-down order.
        /// </summary>
        private static Bitmap Load16BitsBmp(string filename, int width, int height)
        {
            var bytes = File.ReadAllBytes(filename);
            // A file shorter than the pixel data makes the skip count negative, which keeps all
            // bytes; Reshape1DTo2D then rejects the length with ArgumentException.
            bytes = bytes.Skip(bytes.Length - width * height * 8).ToArray();

            int rows = height;
            int cols = width*8;
            
            var bytesMatrix = new byte[rows, cols];
            Reshape1DTo2D(bytes, bytesMatrix, rows, cols);
            // Flatten back with reversed rows
            bytes = Flatten2DWithReversedRows(bytesMatrix, rows, cols);
            // Maps file values from 0..65535 down to the 0..8192 drawing scale: 65535 becomes 8192
            // and 32768 becomes 4096.
            bytes = ScaleBytes(bytes, 8192, 65535);
            var sixteenBitBitmap = new Bitmap(width, height, PixelFormat.Format64bppArgb);
            var imageData = sixteenBitBitmap.LockBits(new Rectangle(0, 0, sixteenBitBitmap.Width, sixteenBitBitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format64bppArgb);
            Marshal.Copy(bytes, 0, imageData.Scan0, bytes.Length);
            sixteenBitBitmap.UnlockBits(imageData);
            return sixteenBitBitmap;
        }

        /// <summary>
        /// A null brush makes DrawTextBox draw text without a filled box. Geometry and Grayscale
        /// get no box; every other kind gets a black one.
        /// </summary>
        private static Brush GetBackgroundBrush(PatternKind kind)
        {
            if (kind == PatternKind.Geometry || kind == PatternKind.Grayscale)
            {
                return null;
            }

            return Brushes.Black;
        }

        /// <summary>
        /// These four kinds place the ID in the lowered DisplayIdRect; the rest place it exactly
        /// over center33Rect.
        /// </summary>
        private Rectangle GetIdRect(PatternKind kind)
        {
            switch (kind)
            {
                case PatternKind.Geometry:
                case PatternKind.Grayscale:
                case PatternKind.ColorGradients:
                case PatternKind.Phase:
                    return DisplayIdRect;
                default:
                    return DisplayIdRectCenter;
            }
        }

        /// <summary>
        /// Pastes smallImage into bigImage at position by copying raw 8-byte pixels row by row.
        /// Nothing is blended, so alpha and 16-bit channel values carry over unchanged. The pasted
        /// block must lie inside bigImage, or Array.Copy throws. When size is given, the source
        /// block is read from smallImage at position with that size instead of from its origin.
        /// </summary>
        private static void DrawImage(Bitmap bigImage, Bitmap smallImage, Point position, Size? size = null)
        {
            var bigRect = new Rectangle(0, 0, bigImage.Width, bigImage.Height);
            var smallRect = size.HasValue ? new Rectangle(position, size.Value) : new Rectangle(0, 0, smallImage.Width, smallImage.Height);
            var bigData = bigImage.LockBits(bigRect, ImageLockMode.WriteOnly, PixelFormat.Format64bppArgb);
            var smallData = smallImage.LockBits(smallRect, ImageLockMode.ReadOnly, PixelFormat.Format64bppArgb);
            const int bytesPerPixel = 8;
            var bigStride = bigData.Stride;
            var smallStride = smallData.Stride;
            var rowLength = smallRect.Width * bytesPerPixel;
            var bigPixelBytes = new byte[bigData.Stride * bigImage.Height];
            var smallPixelBytes = new byte[smallData.Stride * smallRect.Height];
            Marshal.Copy(bigData.Scan0, bigPixelBytes, 0, bigPixelBytes.Length);
            Marshal.Copy(smallData.Scan0, smallPixelBytes, 0, smallPixelBytes.Length);
            // x is counted in 8-byte pixels and y in whole big rows. A 1920 px wide part pasted at
            // x = 1920 starts 15360 bytes into each big row.
            var xOffset = position.X * bytesPerPixel;
            var yOffset = position.Y * bigStride;
            for (var row = 0; row < smallRect.Height; row++)
            {
                Array.Copy(smallPixelBytes, row * smallStride, bigPixelBytes,
                    yOffset + row * bigStride + xOffset, rowLength);
            }
            // The whole big buffer is written back, including rows that were only read.
            Marshal.Copy(bigPixelBytes, 0, bigData.Scan0, bigPixelBytes.Length);
            bigImage.UnlockBits(bigData);
            smallImage.UnlockBits(smallData);
        }

        /// <summary>
        /// Yields prime factors in ascending order, with repeats, by trial division: 1080 gives 2,
        /// 2, 2, 3, 3, 3, 5. Inputs below 2 yield nothing. number shrinks as factors are divided
        /// out, which ends the loop early.
        /// </summary>
        public static IEnumerable<int> primeFactors(int number)
        {
            for (var div = 2; div <= number; div++)
                while (number % div == 0)
                {
                    yield return div;
                    number /= div;
                }
        }

        /// <summary>
        /// Creates a generator for the given size and returns the pattern without labels; HDR kinds
        /// come back already scaled to 0..65535.
        /// </summary>
        public static Bitmap Generate(int width, int height, PatternKind kind)
        {
            var pg = new PatternGenerator(width, height);
            return pg.Generate(kind);
        }

        /// <summary>
        /// ColorGradients and Grayscale always go to the 64-bit HDR versions, and Bars_SDI reuses
        /// the color bars. generateForScreens affects only the HDR kinds. Each call first waits for
        /// finalizers and runs a full collection. Unknown kinds throw ArgumentException.
        /// </summary>
        public Bitmap Generate(PatternKind kind, string[] auxInfo = null, bool generateForScreens = false)
        {
            GC.WaitForPendingFinalizers();
            GC.Collect();
            switch (kind)
            {
                case PatternKind.Black:
                    return GenerateBlack();
                case PatternKind.White:
                    return GenerateWhite();
                case PatternKind.Calibrate:
                    return GenerateCalibrate();
                case PatternKind.ColorBars:
                case PatternKind.Bars_SDI:
                    return GenerateColorBars(auxInfo);
                case PatternKind.ColorGradients:
                    return GenerateHDRColorGradients(auxInfo, generateForScreens);
                case PatternKind.Geometry:
                    return GenerateGeometry(auxInfo);
                case PatternKind.Grayscale:
                    return GenerateHDRGrayscale(auxInfo, generateForScreens);
                case PatternKind.Phase:
                    return GeneratePhase(auxInfo);
                case PatternKind.PixelRasterFine:
                    return GeneratePixelRasterFine(auxInfo);
                case PatternKind.PixelRasterHigh:
                    return GeneratePixelRasterHigh(auxInfo);
                case PatternKind.PixelRasterLow:
                    return GeneratePixelRasterLow(auxInfo);
                case PatternKind.PixelRasterMid:
                    return GeneratePixelRasterMid(auxInfo);
                case PatternKind.DesktopLogo:
                    return GenerateDesktopLogo();
                default:
                    throw new ArgumentException("Invalid Pattern Kind");
            }
        }

        public Bitmap GenerateBlack()
        {
            var bmp = new Bitmap(m_Width, m_Height);
            var g = Graphics.FromImage(bmp);

            drawBackground(g, Color.Black);

            return bmp;
        }

        public Bitmap GenerateWhite()
        {
            var bmp = new Bitmap(m_Width, m_Height);
            var g = Graphics.FromImage(bmp);

            drawBackground(g, Color.White);

            return bmp;
        }

        /// <summary>
        /// White image with the logo resource fitted into center25Rect.
        /// </summary>
        public Bitmap GenerateCalibrate()
        {
            var bmp = new Bitmap(m_Width, m_Height);
            var g = Graphics.FromImage(bmp);

            drawBackground(g, Color.White);

            drawBitmap(g, center25Rect, LogoResources.Pandoras_Box_Logo_RGB_positiv_solid);
            return bmp;
        }

        /// <summary>
        /// Bars first, then header, logo and footer text on top, and the white outline last so it
        /// stays visible along the edges.
        /// </summary>
        public Bitmap GenerateColorBars(string[] auxInfo = null)
        {
            var bmp = new Bitmap(m_Width, m_Height);
            var g = Graphics.FromImage(bmp);

            drawBackground(g, Color.Black);

            drawColorBars(g);

            DrawHeaderTextShadow(g, sixthTopRect, "Color Bars", Brushes.White, Brushes.Black);

            drawBitmap(g, symbolCenterSixRect, LogoResources.infinity_white);

            DrawFooterTextShadow(g, sixthBottomRect, Brushes.White, Brushes.Black, auxInfo, DisplayIdRect);

            drawOutline(g, Pens.White);

            return bmp;
        }

        /// <summary>
        /// The grid is outlined first and the gradient columns are painted over it, so the grid
        /// shows only in the top and bottom sixths.
        /// </summary>
        public Bitmap GenerateColorGradients(string[] auxInfo = null)
        {
            var bmp = new Bitmap(m_Width, m_Height);
            var g = Graphics.FromImage(bmp);

            drawBackground(g, Color.Black);

            drawGrid(g, Pens.White, getBoxSize(3));

            drawColorGradients(g);

            DrawTextBox(g, sixthTopRect, "Color Gradients", Brushes.White, Brushes.Black);

            drawBitmap(g, symbolCenterSixRect, LogoResources.infinity_white_shadow);

            DrawWidthHeightTextBox(g, sixthBottomRect, Brushes.White, Brushes.Black);

            if (auxInfo != null) DrawAuxInfo(g, Brushes.White, Brushes.Black, auxInfo, DisplayIdRect);

            return bmp;
        }

        /// <summary>
        /// Draws in two gradient passes on a 64-bit bitmap. The black-filled grid comes first, then
        /// the first pass fills the band, then labels and the logo are drawn with Graphics. The
        /// second pass rewrites every gradient pixel except the excludes (logo, ID text and a blue
        /// strip), so those keep what was drawn. Header, footer and side labels lie outside the
        /// band, about rows 180 to 899 at 1080 px.
        /// </summary>
        public Bitmap GenerateHDRColorGradients(string[] auxInfo = null, bool generateForScreens = false)
        {
            var bmp = new Bitmap(m_Width, m_Height, PixelFormat.Format64bppArgb);
            var g = Graphics.FromImage(bmp);
            var leftOffset = 0d;
            var rightOffset = 0d;

            drawBackground(g, Color.Black);
            drawGridWithPath(g, Pens.White, getBoxSize(3));
            drawHDRColorGradients(bmp, leftOffset, barsPatternTopOffset, rightOffset, barsPatternBottomOffset);
            DrawTextBox(g, sixthTopRect, "Color Gradients", Brushes.White, Brushes.Black);
            DrawWidthHeightTextBox(g, sixthBottomRect, Brushes.White, Brushes.Black);
            if (auxInfo != null)
                DrawAuxInfo(g, Brushes.White, Brushes.Black, auxInfo, DisplayIdRect);
            drawBitmap(g, symbolCenterSixRect, LogoResources.infinity_white_shadow);
            

            var excludes = new List<Rectangle>
            {
                logoAspectRect(symbolCenterSixRect, LogoResources.infinity_white_shadow.Size)
            };
            InitialExcludesForIdSize(auxInfo, g, excludes, DisplayIdRect);
            InitialExcludesForRemained8BitParts(excludes, leftOffset, barsPatternTopOffset, rightOffset,
                barsPatternBottomOffset);
            drawHDRColorGradients(bmp, leftOffset, barsPatternTopOffset, rightOffset, barsPatternBottomOffset,
                excludes.ToArray());
            if (!generateForScreens)
                ScaleBytes(bmp, 65535);
            return bmp;
        }

        /// <summary>
        /// Excludes the middle third of the blue column across the gradient band. At 1920x1080 the
        /// columns are 240 px wide and blue is at index 6, so the strip covers x 1520 to 1599 and
        /// is 720 px tall from the band top.
        /// </summary>
        private void InitialExcludesForRemained8BitParts(ICollection<Rectangle> excludes,
            double leftOffset, double topOffset, double rightOffset, double bottomOffset)
        {
            var blueBarIndex = ColorBarColors.ToList().IndexOf(Color.Blue);
            var restHeight = (int)(m_Height * (1 - topOffset - bottomOffset));
            var columnWidth = (int)(m_Width * (1 - leftOffset - rightOffset) / ColorBarColors.Length);
            var left = (int)((leftOffset * m_Width) + (blueBarIndex * columnWidth));
            columnWidth = columnWidth / 3;
            left += columnWidth;
            var top = (int)(topOffset * m_Height);
            excludes.Add(
                new Rectangle(
                    left,
                    top,
                    columnWidth,
                    restHeight));
        }

        /// <summary>
        /// Adds the measured rectangle of the ID text (entry 1), centered in idRect, only when
        /// auxInfo has at least two entries and the ID is not blank. A null auxInfo adds nothing.
        /// </summary>
        private void InitialExcludesForIdSize(IReadOnlyList<string> auxInfo, Graphics g, List<Rectangle> excludes, Rectangle idRect)
        {
            if (excludes == null)
            {
                throw new ArgumentNullException(nameof(excludes));
            }

            if (auxInfo is {Count: > 1} && !string.IsNullOrWhiteSpace(auxInfo[1]))
            {
                excludes.Add(
                    GetTextRectangle(idRect, auxInfo[1], g));
            }
        }

        /// <summary>
        /// Adds the name (entry 0) in the bottom-left slot and the address (entry 2) in the
        /// bottom-right slot. Each entry is checked against the count, so shorter arrays are
        /// accepted.
        /// </summary>
        private void InitialExcludesForOtherInfo(IReadOnlyList<string> auxInfo, Graphics g, List<Rectangle> excludes)
        {
            if (excludes == null)
            {
                throw new ArgumentNullException(nameof(excludes));
            }

            if (auxInfo == null)
            {
                return;
            }

            if (auxInfo.Count > 0 && !string.IsNullOrWhiteSpace(auxInfo[0]))
            {
                excludes.Add(
                    GetTextRectangle(sixthBottomLeftRect, auxInfo[0], g));
            }

            if (auxInfo.Count > 2 && !string.IsNullOrWhiteSpace(auxInfo[2]))
            {
                excludes.Add(
                    GetTextRectangle(sixthBottomRightRect, auxInfo[2], g));
            }
        }

        /// <summary>
        /// A 20000 px layout width keeps ordinary labels on one line. GetTextRectangle relies on
        /// this measurement matching text drawn with DefaultFont.
        /// </summary>
        private SizeF GetStringSize(string s, Graphics g)
        {
            return g.MeasureString(s, DefaultFont, 20000, _centerStringFormat);
        }

        /// <summary>
        /// Reads each byte pair as a little-endian 16-bit value, clamps it to currentMaxValue and
        /// maps it linearly onto 0..maxValue, in place and in parallel; each pair is touched by one
        /// iteration only. Alpha words are scaled too, so an alpha of 8192 becomes 65535. With the
        /// defaults, 4096 gives 4096 * 65535 / 8192 = 32767 after integer division. An odd trailing
        /// byte is left unchanged.
        /// </summary>
        private static byte[] ScaleBytes(byte[] bytes, int maxValue, int currentMaxValue = 8192)
        {
            var length = bytes.Length;
            Parallel.For(0, length / 2, i =>
            {
                var index = i * 2;
                var originalValue = bytes[index + 1] << 8 | bytes[index];
                if (originalValue > currentMaxValue)
                {
                    originalValue = currentMaxValue;
                }
                // With the shown argument pairs, the product peaks at 8192 * 65535, inside int
                // range.
                originalValue = originalValue * maxValue / currentMaxValue;
                bytes[index] = (byte)(originalValue & 0xFF);
                bytes[index + 1] = (byte)(originalValue >> 8);
            });
            return bytes;
        }

        /// <summary>
        /// Copies the locked buffer out, scales it and copies it back before unlocking. Every two
        /// bytes are read as one channel, which matches the 64-bit ARGB bitmaps passed here.
        /// </summary>
        private static void ScaleBytes(Bitmap bitmap, int maxValue, int currentMaxValue = 8192)
        {
            var imageRectangle = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            var data = bitmap.LockBits(imageRectangle, ImageLockMode.ReadOnly, bitmap.PixelFormat);
            var length = data.Stride * bitmap.Height;
            var bytes = new byte[length];
            Marshal.Copy(data.Scan0, bytes, 0, length);
            bytes = ScaleBytes(bytes, maxValue, currentMaxValue);
            Marshal.Copy(bytes, 0, data.Scan0, length);
            bitmap.UnlockBits(data);
        }

        /// <summary>
        /// Little-endian read of the 16-bit word at byte i, the same layout that ScaleBytes and
        /// ValueToBytes use.
        /// </summary>
        private static int Get16BitValue(byte[] pixelBytes, int i)
        {
            var low = pixelBytes[i];
            var high = pixelBytes[i + 1];
            var value = high << 8 | low;
            return value;
        }

        /// <summary>
        /// Dark gray (30, 30, 30) background with the logo in center25Rect and a white outline; no
        /// labels.
        /// </summary>
        public Bitmap GenerateDesktopLogo()
        {
            var bmp = new Bitmap(m_Width, m_Height);
            var g = Graphics.FromImage(bmp);

            drawBackground(g, Color.FromArgb(255, 30, 30, 30));

            drawBitmap(g, center25Rect, LogoResources.infinity);
            drawOutline(g, Pens.White);
            return bmp;
        }

        /// <summary>
        /// Layers a red center cross, white diagonals, circles at 100, 66 and 33 percent of the
        /// smaller side and corner circles. The logo and text follow without background boxes, and
        /// the two-color edge outline comes last.
        /// </summary>
        public Bitmap GenerateGeometry(string[] auxInfo = null)
        {
            var bmp = new Bitmap(m_Width, m_Height);
            var g = Graphics.FromImage(bmp);

            drawBackground(g, Color.Black);

            drawCenterCross(g, Pens.Red);
            // The diagonals and circles use 2 px pens. The red pen above is 1 px, which makes
            // drawCenterCross use its two-line form.
            drawDiagonalCross(g, new Pen(Color.White, 2));
            drawCenterCircles(g, new Pen(Color.White, 2));
            drawCornerCircles(g, new Pen(Color.White, 2));
            drawBitmap(g, symbolTopSixRect, LogoResources.infinity_blue_shadow);

            DrawTextBox(g, sixthTopRect, "Geometry", Brushes.White);

            DrawWidthHeightTextBox(g, sixthBottomRect, Brushes.White);

            if (auxInfo != null) DrawAuxInfo(g, Brushes.White, null, auxInfo, DisplayIdRect);

            drawColorOutline(g);

            return bmp;
        }

        /// <summary>
        /// 8-bit version: a white-to-black ramp with eight flat gray columns, the logo, and
        /// shadowed header and footer.
        /// </summary>
        public Bitmap GenerateGrayscale(string[] auxInfo = null)
        {
            var bmp = new Bitmap(m_Width, m_Height);
            var g = Graphics.FromImage(bmp);

            drawBackground(g, Color.Black);

            drawGrayscale(g);
            drawBitmap(g, symbolCenterSixRect, LogoResources.infinity_white_shadow);

            DrawHeaderTextShadow(g, sixthTopRect, "Grayscale", Brushes.White, Brushes.Black);

            DrawFooterTextShadow(g, sixthBottomRect, Brushes.White, Brushes.Black, auxInfo, DisplayIdRect);
            return bmp;
        }

        /// <summary>
        /// Two-pass 64-bit version, like GenerateHDRColorGradients. The first drawHDRGrayscale pass
        /// paints the ramp and columns. Graphics then adds labels, the logo and the bit markers.
        /// The second pass repaints the bytes everywhere except the excluded areas.
        /// </summary>
        public Bitmap GenerateHDRGrayscale(string[] auxInfo = null, bool generateForScreens = false)
        {
            var bmp = new Bitmap(m_Width, m_Height, PixelFormat.Format64bppArgb);
            var g = Graphics.FromImage(bmp);

            drawBackground(g, Color.Black);
            drawHDRGrayscale(bmp);
            var footerText =
                $"{m_Width} x {m_Height} PIXEL";
            const string headerText = "Grayscale";
            DrawHeaderTextShadow(g, sixthTopRect, headerText, Brushes.White, Brushes.Black);
            DrawFooterTextShadow(g, sixthBottomRect, Brushes.White, Brushes.Black, auxInfo, DisplayIdRect,
                footerText);
            DrawFooterBitLabels(g);
            drawBitmap(g, symbolCenterSixRect, LogoResources.infinity_white_shadow);

            // Header and footer excludes cover only the measured text width and are shrunk by 3
            // percent of the height at top and bottom. At 1080 px that is 32 px, so the header
            // exclude spans y 54 to 121 inside its 132 px slot.
            var topOffset = 0.03;
            var headerTextWidth = (int)GetStringSize(headerText, g).Width;
            var footerTextWidth = (int)GetStringSize(footerText, g).Width;
            var excludes = new List<Rectangle>
                {
                    new Rectangle((m_Width - headerTextWidth) / 2, (sixthTopRect.Y + (int)(m_Height * topOffset)), headerTextWidth, sixthTopRect.Height - (2*(int)(m_Height * topOffset))),
                    logoAspectRect(symbolCenterSixRect, LogoResources.infinity_white_shadow.Size),
                    new Rectangle((m_Width - footerTextWidth) / 2, (sixthBottomRect.Y + (int)(m_Height * topOffset)), footerTextWidth, sixthBottomRect.Height - (2*(int)(m_Height * topOffset))),
                    EightBitLabelRect, TenBitLabelRect
                };
            // Full-width strip from one sixth of the height above the bottom and one twelfth tall;
            // at 1080 px it starts at 900. It covers the area just above y = 990, where "8bit" is
            // drawn.
            var exclude = new Rectangle(0, m_Height - (int)(m_Height * barsPatternBottomOffset), m_Width, (int)(m_Height * (barsPatternBottomOffset/2)));
            excludes.Add(exclude);
            InitialExcludesForIdSize(auxInfo, g, excludes, DisplayIdRect);
            InitialExcludesForOtherInfo(auxInfo, g, excludes);
            drawHDRGrayscale(bmp, excludes.ToArray());
            if (!generateForScreens)
                ScaleBytes(bmp, 65535);

            return bmp;
        }

        /// <summary>
        /// Bottom-left alignment anchors "8bit" with its bottom on the shared rectangle's top edge,
        /// and top-left alignment puts "10bit" just below that edge. The two labels therefore sit
        /// on either side of the line at 11/12 of the height.
        /// </summary>
        private void DrawFooterBitLabels(Graphics g)
        {
            DrawHeaderTextShadow(g, EightBitLabelRect, "8bit", Brushes.White, Brushes.Black, SmallFont, _bottomLeftStringFormat);
            DrawHeaderTextShadow(g, TenBitLabelRect, "10bit", Brushes.White, Brushes.Black, SmallFont, _topLeftStringFormat);
        }

        /// <summary>
        /// Tiles the phase boxes first, then draws grid lines of the same box size over them, so
        /// each tile gets a white border.
        /// </summary>
        public Bitmap GeneratePhase(string[] auxInfo = null)
        {
            var bmp = new Bitmap(m_Width, m_Height);
            var g = Graphics.FromImage(bmp);

            drawBackground(g, Color.Black);

            drawOutline(g, Pens.White);
            // The largest raster box below one eighth of the height: 120 px at 1920x1080.
            var boxSize = getPhaseBoxSize();
            drawPhase(g, boxSize);
            drawGrid(g, Pens.White, boxSize);
            drawBitmap(g, symbolTopSixRect, LogoResources.infinity_white_shadow);

            DrawTextBox(g, sixthTopRect, "Phase", Brushes.White, Brushes.Black);

            DrawWidthHeightTextBox(g, sixthBottomRect, Brushes.White, Brushes.Black);

            if (auxInfo != null) DrawAuxInfo(g, Brushes.White, Brushes.Black, auxInfo, DisplayIdRectCenter);

            return bmp;
        }

        /// <summary>
        /// Finer names map to higher levels, which divide the base box size by more prime factors
        /// of the height.
        /// </summary>
        public Bitmap GeneratePixelRasterFine(string[] auxInfo = null)
        {
            return generatePixelRaster(3, auxInfo);
        }

        public Bitmap GeneratePixelRasterHigh(string[] auxInfo = null)
        {
            return generatePixelRaster(2, auxInfo);
        }

        public Bitmap GeneratePixelRasterLow(string[] auxInfo = null)
        {
            return generatePixelRaster(0, auxInfo);
        }

        public Bitmap GeneratePixelRasterMid(string[] auxInfo = null)
        {
            return generatePixelRaster(1, auxInfo);
        }

        private void drawBackground(Graphics g, Color c)
        {
            g.Clear(c);
        }

        /// <summary>
        /// Draws the logo at the largest aspect-preserving size inside r, centered, with bicubic
        /// interpolation. The previous interpolation mode is restored afterwards for later drawing
        /// on g.
        /// </summary>
        private void drawBitmap(Graphics g, Rectangle r, Bitmap b)
        {
            var oldMode = g.InterpolationMode;

            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(b, logoAspectRect(r, b.Width, b.Height));
            g.InterpolationMode = oldMode;
        }

        /// <summary>
        /// Circles inscribed in the 100, 66 and 33 percent center squares.
        /// </summary>
        private void drawCenterCircles(Graphics g, Pen c)
        {
            g.DrawEllipse(c, center100Rect);
            g.DrawEllipse(c, center66Rect);
            g.DrawEllipse(c, center33Rect);
        }

        /// <summary>
        /// With a 1 px pen the cross is two pixels thick, at columns W/2 - 1 and W/2 and the
        /// matching rows, so on even sizes it straddles the center (1920 gives columns 959 and
        /// 960). Wider pens draw one line per axis.
        /// </summary>
        private void drawCenterCross(Graphics g, Pen c)
        {
            if (c.Width == 1)
            {
                g.DrawLine(c, m_Width / 2 - 1, 0, m_Width / 2 - 1, m_Height);
                g.DrawLine(c, m_Width / 2, 0, m_Width / 2, m_Height);
                g.DrawLine(c, 0, m_Height / 2 - 1, m_Width, m_Height / 2 - 1);
                g.DrawLine(c, 0, m_Height / 2, m_Width, m_Height / 2);
            }
            else
            {
                g.DrawLine(c, m_Width / 2, 0, m_Width / 2, m_Height);
                g.DrawLine(c, 0, m_Height / 2, m_Width, m_Height / 2);
            }
        }

        /// <summary>
        /// Bar width is W/8 truncated, so at 1366 px the bars end at 1360 and the last 6 columns
        /// keep the background.
        /// </summary>
        private void drawColorBars(Graphics g)
        {
            var x = 0;
            var topHeight = m_Height / 2;
            var width = m_Width / 8;

            foreach (var brush in ColorBarBrushes)
            {
                g.FillRectangle(brush, new Rectangle(x, 0, width, topHeight));
                x += width;
            }

            x = 0;

            foreach (var brush in Enumerable.Reverse(ColorBarBrushes))
            {
                g.FillRectangle(brush, new Rectangle(x, topHeight, width, topHeight));
                x += width;
            }

            var w = m_Width / 64;
            var h = m_Height / 64;
            var topY = m_Height / 3 + h;
            var bottomY = m_Height / 2 + h;
            var boxWidth = m_Width / 8 - 2 * w;
            var boxHeight = m_Height / 6 - 2 * h;

            // A black band over rows H/3 to H/2, one pixel taller than H/6, holds eight near-black
            // boxes with levels 56, 48, ..., 0 from left to right, inset by W/64 and H/64.
            g.FillRectangle(Brushes.Black, new Rectangle(0, m_Height / 3, m_Width, m_Height / 6 + 1));

            for (var i = 0; i < 8; i++)
            {
                var color = ((7 - i) * 8);
                g.FillRectangle(
                    new SolidBrush(Color.FromArgb(255, color, color, color)),
                    new Rectangle(width * i + w, topY, boxWidth, boxHeight));
            }

            // A white band from H/2, one sixth of the height tall, holds near-white boxes 199,
            // 207, ..., 255. At 1920x1080 each box is 180 x 148 px, 30 px into its bar and 16 px
            // below the band top.
            g.FillRectangle(Brushes.White, new Rectangle(0, m_Height / 2, m_Width, m_Height / 6));

            for (var i = 0; i < 8; i++)
            {
                var color = 255 - ((7 - i) * 8);
                g.FillRectangle(
                    new SolidBrush(Color.FromArgb(255, color, color, color)),
                    new Rectangle(width * i + w, bottomY, boxWidth, boxHeight));
            }
        }

        /// <summary>
        /// In each column, white fades to the bar color over rows H/6 to H/2, then the bar color
        /// fades to black over H/2 to 5H/6.
        /// </summary>
        private void drawColorGradients(Graphics g)
        {
            var l = 0;
            var w = m_Width / 8;
            var th = m_Height / 6;
            var bh = m_Height / 2;
            var h = m_Height / 3;
            foreach (var colorBarColor in ColorBarColors)
            {
                g.FillRectangle(new LinearGradientBrush(
                        new Point(l, th - 1),
                        new Point(l, (th + h) + 1),
                        Color.White, colorBarColor),
                    new Rectangle(l, th, w, h + 1));
                g.FillRectangle(new LinearGradientBrush(
                        new Point(l, bh - 1),
                        new Point(l, (bh + h) + 1),
                        colorBarColor, Color.Black),
                    new Rectangle(l, bh, w, h));

                l += w;
            }
        }

        /// <summary>
        /// Writes the eight color columns straight into the bitmap's bytes, with 2^13 = 8192 as
        /// full scale. Pixels in excludes keep their current values.
        /// </summary>
        private void drawHDRColorGradients(Bitmap bitmap, double leftOffset, double topOffset, double rightOffset,
            double bottomOffset, Rectangle[] excludes = null)
        {
            var maxValue = (int)Math.Pow(2, 13);
            for (var i = 0; i < ColorBarColors.Length; i++)
            {
                FillColumn(bitmap, i, ColorBarColors, maxValue, leftOffset, topOffset, rightOffset, bottomOffset, excludes);
            }
        }

        /// <summary>
        /// Splits the band between the offsets into an upper half (white to the column color) and a
        /// lower half (column color to black). At 1920x1080 with 1/6 offsets and 8 colors, tbh =
        /// 360 and w = 240. Column 2 starts at x = 480, its upper half covers rows 180 to 539 and
        /// its lower half rows 540 to 898. Both gradients are vertical because from and to share
        /// one X.
        /// </summary>
        private void FillColumn(Bitmap bitmap, int columnIndex, Color[] colors, int maxValue, double leftOffset, double topOffset, double rightOffset, double bottomOffset,
            Rectangle[] excludes = null)
        {
            var tbh = (int)(bitmap.Height * (1 - topOffset - bottomOffset) / 2);
            var w = (int)(bitmap.Width * (1 - leftOffset - rightOffset) / colors.Length);
            var left = (int)(leftOffset * bitmap.Width + columnIndex * w);
            var top = (int)(topOffset * bitmap.Height);
            var colorBarColor = colors[columnIndex];
            FillHDRGradient(bitmap,
                new Point(0, top),
                new Point(0, top + tbh - 1),
                Color.White,
                colorBarColor,
                new Rectangle(left, top, w, tbh), maxValue, excludes);

            FillHDRGradient(bitmap,
                new Point(left, top + tbh),
                new Point(left, top + (tbh * 2) - 1),
                colorBarColor,
                Color.Black,
                new Rectangle(left, top + tbh, w, tbh - 1), maxValue, excludes);
        }

        /// <summary>
        /// Writes a linear gradient, from fromColor at point from to toColor at point to, into rect
        /// in the locked 16-bit-per-channel bytes. Channel fractions are scaled by maxValue and
        /// truncated, and alpha, when present, is set to maxValue. Excluded pixels are not written,
        /// but the gradient still advances across them. Exceptions are written to the console and
        /// rethrown.
        /// </summary>
        private void FillHDRGradient(Bitmap bitmap, Point from, Point to, Color fromColor, Color toColor,
            Rectangle rect, int maxValue, Rectangle[] excludes = null)
        {
            try
            {
                var width = Math.Abs(to.X - from.X);
                var height = Math.Abs(to.Y - from.Y);
                // Only 48- and 64-bit formats have 2 bytes per channel; other formats are rejected
                // before locking.
                if (bitmap.PixelFormat != PixelFormat.Format48bppRgb && bitmap.PixelFormat != PixelFormat.Format64bppArgb && bitmap.PixelFormat != PixelFormat.Format64bppPArgb)
                {
                    throw new ArgumentException("Only images with 16 bit per channel are acceptable!");
                }
                // Counts channels, 3 or 4; a pixel spans twice as many bytes.
                var bytesPerPixel = bitmap.PixelFormat == PixelFormat.Format48bppRgb ? 3 : 4;
                var bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, bitmap.PixelFormat);
                var length = bitmapData.Stride * rect.Height;
                var bytes = new byte[length];
                Marshal.Copy(bitmapData.Scan0, bytes, 0, length);

                // Each axis step is the color difference divided by the axis length, weighted by
                // that axis's share of the gradient direction. For a vertical gradient
                // heightAmount is 1, so each row moves by (to - from) / 255 / height. From white
                // to blue over 359 rows, green and red drop 1/359 per row and reach 0 on the last
                // row. xAmounts divide by width and are used only when width > 0.
                var gradientLength =
                    (float)Math.Sqrt(Math.Pow(width, 2) + Math.Pow(height, 2));
                var widthAmount = width / gradientLength;
                var heightAmount = height / gradientLength;
                var nFromColor =
                    NormalizeColor(fromColor);
                var nToColor =
                    NormalizeColor(toColor);
                var currentColor =
                    NormalizeColor(fromColor);
                var xAmounts = new[]
                {
                    widthAmount * (toColor.B - fromColor.B) / 255.0f / width,
                    widthAmount * (toColor.G - fromColor.G) / 255.0f / width,
                    widthAmount * (toColor.R - fromColor.R) / 255.0f / width
                };
                var yAmounts = new[]
                {
                    heightAmount * (toColor.B - fromColor.B) / 255.0f / height,
                    heightAmount * (toColor.G - fromColor.G) / 255.0f / height,
                    heightAmount * (toColor.R - fromColor.R) / 255.0f / height
                };
                // Each row restarts from currentColor. The horizontal step applies to each pixel
                // whose absolute x lies after min X and up to max X, so the pixel at min X keeps
                // the start color. Every step is clamped between the from and to values, so float
                // drift cannot overshoot.
                for (var row = 0; row < rect.Height; row++)
                {
                    var pixelColor = new[] { currentColor[0], currentColor[1], currentColor[2] };
                    for (var pixel = 0; pixel < rect.Width; pixel++)
                    {
                        if (width > 0 &&
                            pixel + rect.X > Math.Min(from.X, to.X) &&
                            pixel + rect.X <= Math.Max(from.X, to.X))
                        {
                            pixelColor =
                                pixelColor.Select((v, i) =>
                                    Math.Max(
                                        Math.Min(Math.Max(nFromColor[i], nToColor[i]), xAmounts[i] + v),
                                        Math.Min(nFromColor[i], nToColor[i]))).ToArray();
                        }

                        // pixelColor has already advanced for an excluded pixel, so the gradient
                        // continues at the right value after the excluded area.
                        if (excludes == null || !excludes.Any(exclude => exclude.Contains(rect.X + pixel, rect.Y + row)))
                        {
                            for (var i = 0; i < 3; i++)
                            {
                                // Channels are stored in B, G, R, A order with two little-endian
                                // bytes each, matching NormalizeColor's order; a channel at 1.0
                                // writes 8192 as bytes 0x00, 0x20.
                                var index = row * bitmapData.Stride + pixel * bytesPerPixel * 2 + i * 2;
                                var (lowByte, highByte) = ValueToBytes((int)(pixelColor[i] * maxValue));
                                bytes[index] = lowByte;
                                bytes[index + 1] = highByte;
                            }

                            if (bytesPerPixel == 4)
                            {
                                var (lowByte, highByte) = ValueToBytes(maxValue);
                                bytes[row * bitmapData.Stride + pixel * bytesPerPixel * 2 + 6] = lowByte;
                                bytes[row * bitmapData.Stride + pixel * bytesPerPixel * 2 + 7] = highByte;
                            }
                        }
                    }

                    // currentColor advances one step after each row whose absolute y lies within
                    // from.Y..to.Y inclusive. Row k of a vertical gradient that starts at rect.Y
                    // therefore holds the start color plus k steps.
                    if (height > 0 && row + rect.Y >= Math.Min(from.Y, to.Y) && row + rect.Y <= Math.Max(from.Y, to.Y))
                    {
                        currentColor =
                            currentColor.Select((v, i) =>
                                Math.Max(
                                    Math.Min(Math.Max(nFromColor[i], nToColor[i]), yAmounts[i] + v),
                                    Math.Min(nFromColor[i], nToColor[i]))).ToArray();
                    }
                }

                Marshal.Copy(bytes, 0, bitmapData.Scan0, bytes.Length);
                bitmap.UnlockBits(bitmapData);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }

        /// <summary>
        /// B, G, R as fractions of 255, in the order the channels sit in the pixel bytes.
        /// </summary>
        private float[] NormalizeColor(Color color)
        {
            return new[] { color.B * 1.0f / 255, color.G * 1.0f / 255, color.R * 1.0f / 255 };
        }

        /// <summary>
        /// Splits the low 16 bits into little-endian bytes and drops higher bits, so values must
        /// stay within 0..65535.
        /// </summary>
        private static (byte lowByte, byte highByte) ValueToBytes(int value)
        {
            var lowByte = (byte)(value & 0xFF);
            var highByte = (byte)((value >> 8) & 0xFF);
            return (lowByte, highByte);
        }

        /// <summary>
        /// Circles inscribed in the four corner squares.
        /// </summary>
        private void drawCornerCircles(Graphics g, Pen c)
        {
            g.DrawEllipse(c, cornerTLRect);
            g.DrawEllipse(c, cornerTRRect);
            g.DrawEllipse(c, cornerBLRect);
            g.DrawEllipse(c, cornerBRRect);
        }

        /// <summary>
        /// Lines run between corner pixels, so each ends on the last visible column and row.
        /// </summary>
        private void drawDiagonalCross(Graphics g, Pen c)
        {
            g.DrawLine(c, 0, 0, m_Width - 1, m_Height - 1);
            g.DrawLine(c, 0, m_Height - 1, m_Width - 1, 0);
        }

        /// <summary>
        /// A horizontal white-to-black ramp fills the image. Eight flat columns, each W/8 wide,
        /// cover rows H/6 to H/6 + 2H/3, so the ramp stays visible in the top and bottom sixths. At
        /// 1080 px the columns span rows 180 to 899.
        /// </summary>
        private void drawGrayscale(Graphics g)
        {
            g.FillRectangle(new LinearGradientBrush(new Point(0, 0), new Point(m_Width, 0), Color.White, Color.Black),
                fullRect);
            int h = m_Height / 6;
            int w = m_Width / 8;
            int sh = m_Height / 3 * 2;
            int l = 0;
            foreach (var gray in grayScaleColors)
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(255, gray, gray, gray)),
                    new Rectangle(l * w, h, w, sh));
                l++;
            }
        }

        /// <summary>
        /// A background ramp runs across the width from gray 80 to gray 110 in 8-bit terms, about
        /// 2570 to 3530 on the 0..8192 scale. Eight columns then fade white to each gray level and
        /// that level to black inside the band.
        /// </summary>
        private void drawHDRGrayscale(Bitmap bitmap, Rectangle[] excludes = null)
        {
            var maxValue = (int)Math.Pow(2, 13);
            FillHDRGradient(bitmap,
                new Point(0, 0),
                new Point(m_Width, 0),
                Color.FromArgb(255, 80, 80, 80),
                Color.FromArgb(255, 110, 110, 110),
                fullRect, maxValue, excludes);
            var leftOffset = 0d;
            var topOffset = barsPatternTopOffset;
            var bottomOffset = barsPatternBottomOffset;
            // Left and right offsets are 0, so the eight columns split the full width.
            for (var i = 0; i < grayScaleColors.Length; i++)
                FillColumn(bitmap, i,
                    grayScaleColors.Select(v => Color.FromArgb(255, v, v, v)).ToArray(), 
                    maxValue,
                    leftOffset, 
                    topOffset,
                    0,
                    bottomOffset, excludes);
        }

        /// <summary>
        /// One grid box. X and Y are its center as fractions of the image width and height, which
        /// drawPhase uses to choose a tile, and Rect is the box to draw or fill.
        /// </summary>
        private class GridRect
        {
            public GridRect(float x, float y, Rectangle rect)
            {
                X = x;
                Y = y;
                Rect = rect;
            }

            public float X { get; }
            public float Y { get; }
            public Rectangle Rect { get; }
        }

        /// <summary>
        /// Yields boxes column by column. The first column starts one box left of the image,
        /// shifted by half the leftover width so the grid is centered: at 1366 px with 96 px boxes,
        /// 1366 % 96 = 22 and x starts at 11 - 96 = -85. Rows start at 0 and include y = height.
        /// With reducedRect each box is one pixel smaller, so its DrawRectangle outline spans
        /// exactly boxSize pixels.
        /// </summary>
        private IEnumerable<GridRect> getGridRects(int boxSize, bool reducedRect = false)
        {
            var n = reducedRect ? 1 : 0;

            var halfBoxSize = boxSize / 2;
            var x = m_Width % boxSize / 2 - boxSize;
            for (; x < m_Width; x += boxSize)
            for (var y = 0; y <= m_Height; y += boxSize)
                yield return new GridRect(
                    (float)(x + halfBoxSize) / m_Width,
                    (float)(y + halfBoxSize) / m_Height,
                    new Rectangle(x, y, boxSize - n, boxSize - n));
        }

        private void drawGrid(Graphics g, Pen c, int boxSize)
        {
            foreach (var gridRect in getGridRects(boxSize, true)) g.DrawRectangle(c, gridRect.Rect);
        }

        /// <summary>
        /// Fills every box black and outlines it in one path, so whatever was under the grid is
        /// cleared to black.
        /// </summary>
        private void drawGridWithPath(Graphics g, Pen c, int boxSize)
        {
            var gridRects = getGridRects(boxSize, true).ToList();
            using var path = new GraphicsPath();
            path.AddRectangles(gridRects.Select(grid => grid.Rect).ToArray());
            g.FillPath(Brushes.Black, path);
            g.DrawPath(c, path);
        }

        private void drawOutline(Graphics g, Pen c)
        {
            g.DrawRectangle(c, fullRect);
        }

        /// <summary>
        /// Left and top edges are blue; bottom and right edges are green. The two polylines meet at
        /// the bottom-left and top-right corners.
        /// </summary>
        private void drawColorOutline(Graphics g)
        {
            g.DrawLines(Pens.Blue, new Point[]
            {
                new Point(0, m_Height - 1),
                new Point(0, 0),
                new Point(m_Width - 1, 0)
            });

            g.DrawLines(Pens.Green, new Point[]
            {
                new Point(0, m_Height - 1),
                new Point(m_Width - 1, m_Height - 1),
                new Point(m_Width - 1, 0)
            });
        }

        /// <summary>
        /// Tiles only boxes whose center lies between 5 and 95 percent of the width and 10 and 90
        /// percent of the height, and skips the row whose center rounds to 0.5. Tiles come from a 6
        /// x 4 split of the image, with pidx = (col + 6 * row) % 12, so rows 0 and 2, and rows 1
        /// and 3, repeat the same tiles. At 1920x1080 with 120 px boxes, the box centered at (960,
        /// 180) has col 3 and row 0 and gets Classic4.
        /// </summary>
        private void drawPhase(Graphics g, int boxSize)
        {
            var patternColumns = 6;
            var numRows = 4;
            foreach (var r in getGridRects(boxSize, false).Where(r => r.X > 0.05 && r.X < 0.95 &&
                                                                      r.Y > 0.1 && r.Y < 0.9 &&
                                                                      Math.Round(r.Y, 1) != 0.5))
            {
                var col = (int)Math.Floor(r.X * patternColumns);
                var row = (int)Math.Floor(r.Y * numRows);
                var pidx = (col + patternColumns * row) % (PhasePatterns.Length);
                var bitmap = PhasePatterns[pidx];
                g.FillRectangle(
                    new TextureBrush(bitmap, WrapMode.Tile, new Rectangle(0, 0, bitmap.Width, bitmap.Height)),
                    r.Rect);
            }
        }

        /// <summary>
        /// Footer text such as "1920 x 1080 PIXEL"; a null bg draws it without a box.
        /// </summary>
        private void DrawWidthHeightTextBox(Graphics g, Rectangle r, Brush c, Brush bg = null)
        {
            DrawTextBox(g, r, $"{m_Width} x {m_Height} PIXEL", c, bg);
        }

        /// <summary>
        /// Falls back to the size text when text is blank, then draws the auxiliary labels with
        /// shadows when they are given, with the ID in offsetId.
        /// </summary>
        private void DrawFooterTextShadow(Graphics g, Rectangle r, Brush c, Brush bg, string[] auxInfo = null,
            Rectangle offsetId = default, string text = null)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                text = $"{m_Width} x {m_Height} PIXEL";
            }

            DrawHeaderTextShadow(g, r, text, c, bg);

            if (auxInfo != null) DrawAuxInfoShadow(g, c, bg, auxInfo, offsetId);
        }

        /// <summary>
        /// auxInfo must hold exactly three entries (name, ID, address), or ArgumentException is
        /// thrown. The shown callers check for null before calling. Blank entries are skipped.
        /// </summary>
        private void DrawAuxInfo(Graphics graphics, Brush brush, Brush bg = null, string[] auxInfo = null,
            Rectangle offsetId = new Rectangle())
        {
            if (auxInfo.Length == 3)
            {
                if (!string.IsNullOrWhiteSpace(auxInfo[0]))
                {
                    DrawTextBox(graphics, sixthBottomLeftRect, auxInfo[0], brush, bg);
                }

                if (!string.IsNullOrWhiteSpace(auxInfo[1]))
                {
                    DrawTextBox(graphics, offsetId, auxInfo[1], brush, bg);
                }

                if (!string.IsNullOrWhiteSpace(auxInfo[2]))
                {
                    DrawTextBox(graphics, sixthBottomRightRect, auxInfo[2], brush, bg);
                }
            }
            else
            {
                throw new ArgumentException("The parameter 'auxInfo' has an unexpected format");
            }
        }
        
        /// <summary>
        /// Shadowed variant with the same three-entry rule; entries are drawn without a blank
        /// check.
        /// </summary>
        private void DrawAuxInfoShadow(Graphics graphics, Brush brush, Brush bg, string[] auxInfo, Rectangle offsetId = new Rectangle())
        {
            if (auxInfo.Length == 3)
            {
                DrawHeaderTextShadow(graphics, sixthBottomLeftRect, auxInfo[0], brush, bg);
                DrawHeaderTextShadow(graphics, offsetId, auxInfo[1], brush, bg);
                DrawHeaderTextShadow(graphics, sixthBottomRightRect, auxInfo[2], brush, bg);
            }
            else
            {
                throw new ArgumentException("The parameter 'auxInfo' has an unexpected format");
            }
        }

        /// <summary>
        /// With bg set, a box the size of the measured text is filled first, centered in r, then
        /// the text is drawn centered in r. Exceptions are written to the console and swallowed, so
        /// a failed label leaves the pattern without that label.
        /// </summary>
        private void DrawTextBox(Graphics g, Rectangle r, string text, Brush c, Brush bg = null)
        {
            try
            {
                if (bg != null)
                {
                    g.FillRectangle(bg, GetTextRectangle(r, text, g));
                }

                g.DrawString(text, DefaultFont, c, r.X + r.Width / 2f, r.Y + r.Height / 2f, _centerStringFormat);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Centers the rounded measured size in r. Example: r = (780, 405, 359, 359) and text
        /// measuring 200 x 60 give (859, 554, 200, 60). DrawTextBox fills this area and the HDR
        /// code excludes it, so both cover the same pixels.
        /// </summary>
        private Rectangle GetTextRectangle(Rectangle r, string text, Graphics g)
        {
            var size = GetStringSize(text, g);
            var intSize = new Size((int)Math.Round(size.Width), (int)Math.Round(size.Height));
            return new Rectangle(
                r.Left + r.Width / 2 - intSize.Width / 2,
                r.Top + r.Height / 2 - intSize.Height / 2,
                intSize.Width,
                intSize.Height
            );
        }

        /// <summary>
        /// The anchor is the center of r on axes where the format is centered, and r's left or top
        /// edge otherwise. The shadow is drawn first in bg, 2 px right and down, then the text in c
        /// over it. A null bg draws no shadow.
        /// </summary>
        private void DrawHeaderTextShadow(Graphics g, Rectangle r, string text, Brush c, Brush bg, Font font = null, StringFormat sf = null)
        {
            sf = sf ?? _centerStringFormat;
            font = font ?? DefaultFont;
            var x = sf.Alignment == StringAlignment.Center ? r.X + r.Width / 2f : r.X;
            var y = sf.LineAlignment == StringAlignment.Center ? r.Y + r.Height / 2f : r.Y;
            if (bg != null)
            {
                g.DrawString(text, font, bg, x + 2, y + 2, sf);
            }

            g.DrawString(text, font, c, x, y, sf);
        }

        /// <summary>
        /// All four raster kinds share this layout; only the grid box size and title change with
        /// level. At 1920x1080, levels 0 to 3 give boxes of 120, 60, 30 and 15 px. Any failure is
        /// rethrown wrapped with the size and level.
        /// </summary>
        private Bitmap generatePixelRaster(int level, string[] auxInfo = null)
        {
            var levels = new[]
            {
                "Low",
                "Mid",
                "High",
                "Fine"
            };

            try
            {
                var bmp = new Bitmap(m_Width, m_Height);
                var g = Graphics.FromImage(bmp);

                drawBackground(g, Color.Black);

                drawDiagonalCross(g, new Pen(Color.White, 2));
                drawGrid(g, Pens.White, getBoxSize(level));
                drawCenterCircles(g, new Pen(Color.White, 2));
                drawCornerCircles(g, new Pen(Color.White, 2));
                drawBitmap(g, symbolTopSixRect, LogoResources.infinity_blue_shadow);

                DrawTextBox(g, sixthTopRect, "PixelRaster" + levels[level], Brushes.White, Brushes.Black);

                DrawWidthHeightTextBox(g, sixthBottomRect, Brushes.White, Brushes.Black);

                if (auxInfo != null)
                    DrawAuxInfo(g, Brushes.White, Brushes.Black, auxInfo, DisplayIdRectCenter);

                drawOutline(g, Pens.White);

                return bmp;
            }
            catch (Exception e)
            {
                throw new Exception($"Failed Testpattern {m_Width}x{m_Height} at level {level} with boxSize:{0} {getBoxSize(0)}", e);
            }
        }

        /// <summary>
        /// Starts from the product of the prime factors shared by width and height, which is their
        /// greatest common divisor. While that is below height/12 - 1, it multiplies in the
        /// remaining height factors, largest first. Levels above 0 divide by the product of the
        /// height's first level prime factors. At 1920x1080 the shared factors give 120, already at
        /// least 89. At 1366x768 the shared 2 grows through 6, 12, 24 and 48 to 96.
        /// </summary>
        private int getBoxSize(int level)
        {
            var divisor = level == 0
                ? 1
                : primeFactors(m_Height).Take(level).Aggregate((a, b) => a * b);
            var factors = primeFactors(m_Height).ToList();
            // Remove inside Where takes each width factor out of the height's list, so afterwards
            // factors holds only the unshared height factors. Aggregate runs the whole query
            // before the loop reads factors, and it throws when the two sizes share no factor.
            var size = primeFactors(m_Width)
                .Where(i => factors.Remove(i))
                .Reverse()
                .Aggregate((a, b) => a * b);
            var min = m_Height / 12 - 1;

            foreach (var i in factors.AsEnumerable().Reverse())
            {
                if (size >= min) break;
                size *= i;
            }

            size /= divisor;

            return size;
        }

        /// <summary>
        /// Box sizes for levels 0 to 3, largest first.
        /// </summary>
        private IEnumerable<int> getBoxSizes()
        {
            for (var i = 0; i < 4; i++)
                yield return getBoxSize(i);
        }

        /// <summary>
        /// The first level whose box is below height/8 + 1, e.g. 120 &lt; 136 at 1080 px. When none
        /// qualifies, FirstOrDefault yields 0 and level 0 is used.
        /// </summary>
        private int getPhaseBoxSize()
        {
            var boxSize = getBoxSizes().FirstOrDefault(b => b < m_Height / 8 + 1);
            if (boxSize != 0) return boxSize;
            return getBoxSize(0);
        }

        private Rectangle logoAspectRect(Rectangle r, Size s)
        {
            return logoAspectRect(r, s.Width, s.Height);
        }

        /// <summary>
        /// The largest rectangle with the source's aspect ratio that fits in r, centered. For r 359
        /// x 359 and a 1000 x 500 source, the scale is 0.359 and the size 359 x 180
        /// (Math.Round(179.5) rounds to even), with a top offset of (359 - 180) / 2 = 89.
        /// </summary>
        private Rectangle logoAspectRect(Rectangle r, int srcWidth, int srcHeight)
        {
            var scale = Math.Min(r.Width / (double)srcWidth, r.Height / (double)srcHeight);
            var imgWidth = (int)Math.Round(srcWidth * scale);
            var imgHeight = (int)Math.Round(srcHeight * scale);

            return new Rectangle(
                r.Left + (r.Width - imgWidth) / 2,
                r.Top + (r.Height - imgHeight) / 2,
                imgWidth,
                imgHeight
            );
        }

        /// <summary>
        /// Base names of pre-rendered BMP files, also used in DrawAllScreens cache keys. Kinds not
        /// listed use their enum name.
        /// </summary>
        public static string PatternKindToFileName(PatternKind kind)
        {
            switch (kind)
            {
                case PatternKind.ColorBars:
                    return "ColourBars";
                case PatternKind.DesktopLogo:
                    return "desktop_logo";
                case PatternKind.ColorGradients:
                    return "Gradients10Bits";
                case PatternKind.Grayscale:
                    return "Grayscale10Bits";
                default:
                    return kind.ToString();
            }
        }
    }
}
