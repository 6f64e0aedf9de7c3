using Sellaza.DisplayConfig.Models;
using Sellaza.DisplayConfig.Utils;
using System.Linq;

namespace Sellaza.DisplayConfig.ViewModels
{
  /// <summary>
  /// The outputs as read now, with the choices DisplayConfigService.SetDisplayConfiguration applies.
  /// </summary>
  public class SetConfigurationsViewModel
  {
    public SetConfigurationsViewModel()
    {
      DisplayInfos = DisplayConfigService.GetDisplayInfos().ToArray();
      // The current mode heads the list where there is one; otherwise the first choice is taken.
      foreach (var di in DisplayInfos)
      {
        di.SelectedConfiguration = di.AvailableConfigurations.FirstOrDefault();
      }

      SingleGpu = Driver.GetPhysicalGpus().Length == 1;
      if (!SingleGpu && DisplayInfos.Length > 0)
      {
        TwoGpuDisplayInfo = new MosaicDisplayInfo(DisplayInfos[0]);
      }

      IsInMosaic = Driver.GetArrangement()?.Any(g => g.Displays.Length > 1) == true;
    }

    public DisplayInfo[] DisplayInfos { get; }

    public bool SingleGpu { get; set; }

    /// <summary>
    /// The one entry standing for all connected displays when two GPUs span them.
    /// </summary>
    public IDisplayInfo TwoGpuDisplayInfo { get; set; }

    public bool IsInMosaic { get; set; }
  }
}
