using System;
using System.Drawing;
using System.Linq;
using Sellaza.Testpattern;

public class PatternGeneratorTests
{
    // At 640 × 360 the grid boxes are 40, 20, 10 and 5 pixels (Low, Mid, High, Fine) and the
    // bars are 80 wide. ColorGradients and Grayscale draw into 64bpp bitmaps,
    // which libgdiplus does not create, so they are not run here.
    [Theory]
    [InlineData(PatternKind.Black, 320, 180, "Black")]
    [InlineData(PatternKind.White, 320, 180, "White")]
    [InlineData(PatternKind.Calibrate, 5, 5, "White")]
    [InlineData(PatternKind.DesktopLogo, 10, 10, "#1E1E1E")]
    [InlineData(PatternKind.Geometry, 320, 100, "Red")]
    [InlineData(PatternKind.ColorBars, 120, 60, "Yellow")]
    [InlineData(PatternKind.Phase, 120, 190, "White")]
    [InlineData(PatternKind.PixelRasterLow, 40, 102, "White")]
    [InlineData(PatternKind.PixelRasterMid, 20, 102, "White")]
    [InlineData(PatternKind.PixelRasterHigh, 10, 102, "White")]
    [InlineData(PatternKind.PixelRasterFine, 5, 102, "White")]
    public void Generate_DrawsKindAtRequestedSize(PatternKind kind, int x, int y, string color)
    {
        using var bitmap = PatternGenerator.Generate(640, 360, kind);

        Assert.Equal(new Size(640, 360), bitmap.Size);
        Assert.Equal(ColorTranslator.FromHtml(color).ToArgb(), bitmap.GetPixel(x, y).ToArgb());
    }

    // Name bottom left, ID in the centre square, address bottom right; plain fields get none.
    [Theory]
    [InlineData(PatternKind.Geometry, true)]
    [InlineData(PatternKind.ColorBars, true)]
    [InlineData(PatternKind.White, false)]
    public void GenerateForScreens_LabelsNameIdAndAddress(PatternKind kind, bool labelled)
    {
        var screen = new Rectangle(0, 0, 640, 360);
        using var withLabels = PatternGenerator.GenerateForScreens(new[] { (3, screen) }, kind, "NODE-7",
            "127.0.0.1", new PatternKind[0], "");
        using var without = PatternGenerator.GenerateForScreens(new[] { (-1, screen) }, kind, "", "",
            new PatternKind[0], "");

        foreach (var area in new[]
                 {
                     new Rectangle(19, 287, 120, 42), new Rectangle(260, 120, 120, 150),
                     new Rectangle(501, 287, 120, 42)
                 })
        {
            var changed = ChangedPixels(withLabels, without, area);
            if (labelled) Assert.True(changed > 30, $"{area}: {changed} pixels");
            else Assert.Equal(0, changed);
        }
    }

    [Fact]
    public void GenerateForScreens_PlacesEachScreenAtItsRectangle()
    {
        // Bounding box (-320, 0) to (640, 360): the left screen lands at (0, 60), the other at
        // (320, 0). Geometry marks each screen's top-left corner blue and bottom-right green.
        var screens = new[] { (0, new Rectangle(-320, 60, 320, 180)), (1, new Rectangle(0, 0, 640, 360)) };

        using var composite = PatternGenerator.GenerateForScreens(screens, PatternKind.Geometry, "NODE-7",
            "127.0.0.1", new PatternKind[0], "");

        Assert.Equal(new Size(960, 360), composite.Size);
        Assert.Equal(Color.Blue.ToArgb(), composite.GetPixel(0, 60).ToArgb());
        Assert.Equal(Color.Green.ToArgb(), composite.GetPixel(319, 239).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), composite.GetPixel(320, 0).ToArgb());
        Assert.Equal(Color.Green.ToArgb(), composite.GetPixel(959, 359).ToArgb());
        Assert.Equal(Color.Black.ToArgb(), composite.GetPixel(100, 30).ToArgb());
    }

    private static int ChangedPixels(Bitmap a, Bitmap b, Rectangle area) =>
        Enumerable.Range(area.Left, area.Width)
            .SelectMany(x => Enumerable.Range(area.Top, area.Height).Select(y => (x, y)))
            .Count(p => a.GetPixel(p.x, p.y) != b.GetPixel(p.x, p.y));
}
