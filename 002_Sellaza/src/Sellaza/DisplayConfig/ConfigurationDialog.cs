/*
 * Static entry point that ties the display-configuration window and resolution queries to the
 * installed GPU. Show and GetDialog lazily build one shared SetConfigurationDialog in
 * currentMainView. They relay its two change events to the static events and clear the field when
 * the form closes, so the next call builds a fresh form. Show, GetDialog and
 * GetDisplayResolutionInfo first run IsGpuSupported, which asks Driver for the physical GPUs.
 * GetDisplayResolutionInfo falls back to Screen data when that check or the driver read fails.
 */
using Sellaza.Core;
using Sellaza.DisplayConfig.Models;
using Sellaza.DisplayConfig.Views;
using Sellaza.Log;
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sellaza.DisplayConfig
{

  /// <summary>
  /// API of the DisplayConfig DLL.
  /// </summary>
  public static class ConfigurationDialog
  {

    public delegate void DisplayConfigChangingEventHandler(object sender, EventArgs e);
    public static event DisplayConfigChangingEventHandler DisplayConfigChanging;

    public delegate void DisplayConfigChangedEventHandler(object sender, EventArgs e);
    public static event DisplayConfigChangedEventHandler DisplayConfigChanged;

    private static readonly ILog _log = LogManager.GetLog(typeof(ConfigurationDialog));
    /// <summary>
    /// Holds the one open dialog or null; Show and GetDialog reuse it, and the FormClosed handler
    /// resets it.
    /// </summary>
    private static SetConfigurationDialog currentMainView = null;

    /// <summary>
    /// Shows the SetConfigurationDialog form as non-modal on the specified location.
    /// </summary>
    /// <param name="x"> the X location in parents coordinates</param>
    /// <param name="y"> the Y location in parents coordinates</param>
    public static void Show(int x, int y)
    {
      // On an unsupported GPU nothing is created or shown, and the call returns without notice.
      if (IsGpuSupported())
      {
        if (currentMainView == null)
        {
          currentMainView = new SetConfigurationDialog();
          // Forward to external events
          currentMainView.DisplayConfigChanging += (o, e) => DisplayConfigChanging?.Invoke(o, e);
          currentMainView.DisplayConfigChanged += (o, e) => DisplayConfigChanged?.Invoke(o, e);
          // Clearing the field lets the next Show or GetDialog build a new form, since a closed
          // WinForms form cannot be shown again.
          currentMainView.FormClosed += (a, b) => currentMainView = null;
        }

        // Location is set on every call, so an already open dialog is moved to the new point
        // before being raised.
        currentMainView.Location = new Point(x, y);
        currentMainView.Show();
        currentMainView.BringToFront();
      }
    }

    /// <summary>
    /// Returns the SetConfigurationDialog.
    /// </summary>
    public static Form GetDialog()
    {
      // Stays null when the GPU check fails, so callers must handle a null Form.
      Form dialog = null;
      if (IsGpuSupported())
      {
        if (currentMainView == null)
        {
          currentMainView = new SetConfigurationDialog();
          // Forward to external events
          currentMainView.DisplayConfigChanging += (o, e) => DisplayConfigChanging?.Invoke(o, e);
          currentMainView.DisplayConfigChanged += (o, e) => DisplayConfigChanged?.Invoke(o, e);
          currentMainView.FormClosed += (a, b) => currentMainView = null;
        }
        // Hands out the same instance Show uses; the form is not shown here.
        dialog = currentMainView;
      }
      return dialog;
    }

    public static void Close()
    {
      // Closing raises FormClosed, whose handler resets currentMainView to null.
      if (currentMainView != null)
      {
        currentMainView.Close();
      }
    }

    private static readonly string[] s_supportedGpus = {
    "Quadro M4000",
    "Quadro P4000",
    "Quadro P1000",
    "Quadro RTX 4000",
    "Quadro RTX 6000",
    "RTX A4000",
    "RTX A6000",
    "RTX 4000 Ada"
    };
    /// <summary>
    /// Only the first GPU's name is compared, by exact case-sensitive match against
    /// s_supportedGpus. The length check runs first, so an empty array never reaches gpus[0], and
    /// three or more GPUs always give false.
    /// </summary>
    public static bool IsGpuSupported()
    {
      var gpus = Driver.GetPhysicalGpus();
      return (gpus.Length == 1 || gpus.Length == 2) && s_supportedGpus.Contains(gpus[0].GetName());
    }


    /// <summary>
    /// Returns the DisplayConfigurations for all screens
    /// </summary>
    public static System.Collections.Generic.IEnumerable<DisplayResolution> GetDisplayResolutionInfo()
    {
      DisplayResolution[] displayResolutions;
      if (IsGpuSupported())
      {
        try
        {
          var da = Driver.GetArrangement();
          if (da != null)
          {
            // RefreshRate1K holds thousandths of a hertz, so 59940 becomes 59.94.
            displayResolutions = da.Select(g => new DisplayResolution(g.Width, g.Height, g.RefreshRate1K / 1000.0)).ToArray();
            return displayResolutions;
          }
        }
        catch (Exception ex)
        {
          _log.Debug("Error reading DIsplayResolutions {0}", ex);
        }
      }
      // Used when the GPU is unsupported, the driver returns null or the read throws: sizes come
      // from each screen's working area, which excludes the taskbar, and the refresh rate is left
      // at 0.
      displayResolutions = System.Windows.Forms.Screen.AllScreens.Select(g => new DisplayResolution(g.WorkingArea.Width, g.WorkingArea.Height, 0)).ToArray();
      return displayResolutions;
    }

    /// <summary>
    /// Parses a DisplayResoltuion string (e.g. 1920x1080@60) to an DisplayResolution object.
    /// </summary>
    /// <param name="resolutionString"></param>
    private static DisplayResolution ParseResolution(string resolutionString)
    {
      var ret = default(DisplayResolution);

      // Any string starting with "off" yields null instead of a resolution.
      if (resolutionString.StartsWith("off"))
      {
        ret = null;
      }
      else
      {
        var m = Regex.Match(resolutionString, "^([0-9]+)[^0-9]+([0-9]+)[^0-9]+([0-9]+)$");
        if (m.Success)
        {
          var dispRes = new DisplayResolution();
          string width = m.Groups[1].Value;
          if (int.TryParse(width, out var parsedWidth))
          {
            dispRes.Width = parsedWidth;
            string height = m.Groups[2].Value;
            if (int.TryParse(height, out var parsedHeight))
            {
              dispRes.Height = parsedHeight;
              string refreshrate = m.Groups[3].Value;
              if (int.TryParse(refreshrate, out var parsedRefreshRate))
              {
                dispRes.RefreshRate = parsedRefreshRate;
                ret = dispRes;
                return ret;
              }
            }
          }
        }

        // Reached when the match fails or a number overflows int, e.g. a twelve-digit width.
        throw new FormatException(string.Format("Could not parse resolution string <{0}>", resolutionString));
      }
      return ret;
    }
  }
}
