/*
 * The per-output contract the configuration dialog builds its rows from, met both by single
 * outputs and by the combined entry used when two GPUs span the displays.
 */
namespace Sellaza.DisplayConfig.Models
{
  /// <summary>
  /// What the dialog shows and edits for one output.
  /// </summary>
  public interface IDisplayInfo
  {
    DisplayConfiguration[] AvailableConfigurations { get; }

    DisplayConfiguration CurrentConfiguration { get; set; }

    DisplayConfiguration[] EdidConfigs { get; set; }

    bool EdidPresent { get; set; }

    bool FixEdid { get; set; }

    /// <summary>
    /// The dialog shows this and InfoString through their ToString.
    /// </summary>
    object HardwareInfoString { get; }

    int Index { get; set; }

    object InfoString { get; }

    bool IsInUse { get; set; }

    bool PhysicallyConnected { get; set; }

    DisplayConfiguration[] ResConfigs { get; set; }

    DisplayConfiguration SelectedConfiguration { get; set; }
  }
}
