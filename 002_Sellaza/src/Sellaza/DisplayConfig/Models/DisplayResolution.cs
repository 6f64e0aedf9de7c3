/*
 * A settable width, height and refresh rate for one screen, with a text form that does not depend
 * on the culture.
 */
using System.Globalization;

namespace Sellaza.DisplayConfig.Models
{
  /// <summary>
  /// The size and refresh rate of one screen.
  /// </summary>
  public class DisplayResolution
  {
    public DisplayResolution()
    {
    }

    public DisplayResolution(int width, int height, double refreshRate)
    {
      Width = width;
      Height = height;
      RefreshRate = refreshRate;
    }

    public int Width { get; set; }

    public int Height { get; set; }

    public double RefreshRate { get; set; }

    public override string ToString()
    {
      return string.Format(CultureInfo.InvariantCulture, "{0}x{1}@{2}", Width, Height, RefreshRate);
    }
  }
}
