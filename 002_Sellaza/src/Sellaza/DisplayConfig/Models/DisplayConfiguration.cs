using System;
using System.Globalization;

namespace Sellaza.DisplayConfig.Models
{
  /// <summary>
  /// One choice for an output: a mode, a stored EDID profile, or switching the output off.
  /// </summary>
  public class DisplayConfiguration
  {
    /// <summary>
    /// The choice that switches the output off.
    /// </summary>
    public DisplayConfiguration()
    {
      IsDisableOption = true;
      Name = "";
    }

    public DisplayConfiguration(int width, int height, double refreshRate, bool isCurrent = false, string name = "")
    {
      Width = width;
      Height = height;
      RefreshRate = refreshRate;
      IsCurrent = isCurrent;
      Name = name;
    }

    public int Width { get; }

    public int Height { get; }

    public double RefreshRate { get; }

    public bool IsCurrent { get; }

    public bool IsDisableOption { get; }

    public string Name { get; }

    /// <summary>
    /// The EDID as hex, for profiles and outputs with a fixed EDID; null for plain modes.
    /// </summary>
    public string EdidString { get; set; }

    /// <summary>
    /// The profile's file name, as DisplayConfigService.GetFixEdidConfigs reads it back:
    /// "1920x1080@60.edid" or "1920x1080@60_Name.edid".
    /// </summary>
    public string FixEdidFileName
    {
      get
      {
        return string.Format(CultureInfo.InvariantCulture, "{0}x{1}@{2}{3}.edid", Width, Height, Math.Round(RefreshRate),
          string.IsNullOrEmpty(Name) ? "" : "_" + Name);
      }
    }

    public override string ToString()
    {
      if (IsDisableOption)
      {
        return "Off";
      }
      var text = string.Format(CultureInfo.InvariantCulture, "{0}x{1}@{2}", Width, Height, Math.Round(RefreshRate, 2));
      if (IsCurrent)
      {
        text += " (current)";
      }
      return string.IsNullOrEmpty(Name) ? text : text + " " + Name;
    }
  }
}
