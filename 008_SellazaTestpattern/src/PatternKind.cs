using System.ComponentModel;

namespace Sellaza.Testpattern
{
	/// <summary>
	/// Values number from 0 in declaration order, so reordering members renumbers them.
	/// </summary>
	public enum PatternKind
	{
		/// <summary>
		/// Description text differs from the member name here.
		/// </summary>
		[Description("Raster")]
		PixelRasterHigh,
		[Description("Calibrate")]
		Calibrate,
		[Description("Geometry")]
		Geometry,
		[Description("Phase")]
		Phase,
		[Description("ColorBars")]
		ColorBars,
		[Description("Gradient")] 
		ColorGradients,
		[Description("Grayscale")]
		Grayscale,
		[Description("Logo")]
		DesktopLogo,
		[Description("Black")]
		Black,
		[Description("RasterLow")]
		PixelRasterLow,
		[Description("RasterMid")]
		PixelRasterMid,
		[Description("RasterFine")]
		PixelRasterFine,
		[Description("White")]
		White,
		/// <summary>
		/// Drawn as ColorBars. A member of its own, not an alias, so that skipping it when storing
		/// to disk does not skip ColorBars too.
		/// </summary>
		[Description("Bars SDI")]
		Bars_SDI,
	}
}
