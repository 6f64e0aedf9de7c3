/*
 * Presents a wrapped IDisplayInfo as a single mosaic entry spanning all displays. Every
 * configuration, flag and index is read and written straight through to the inner object, so
 * changes made through the wrapper land on it. Only the two display strings are fixed text.
 */
namespace Sellaza.DisplayConfig.Models
{
  public class MosaicDisplayInfo : IDisplayInfo
  {
    /// <summary>
    /// All state lives in this object; the wrapper keeps no copies, so it always reflects the inner
    /// object's current values.
    /// </summary>
    private readonly IDisplayInfo _innerConfig;

    public MosaicDisplayInfo(IDisplayInfo wrapConfig)
    {
      _innerConfig = wrapConfig;
    }

    /// <summary>
    /// For a DisplayInfo inner object this follows its FixEdid flag, switching between EdidConfigs
    /// and ResConfigs.
    /// </summary>
    public DisplayConfiguration[] AvailableConfigurations
    {
      get { return _innerConfig.AvailableConfigurations; }
    }

    public DisplayConfiguration CurrentConfiguration
    {
      get
      {
        return _innerConfig.CurrentConfiguration;
      }
      set
      {
        _innerConfig.CurrentConfiguration = value;
      }
    }

    public DisplayConfiguration[] EdidConfigs
    {
      get { return _innerConfig.EdidConfigs; }
      set { _innerConfig.EdidConfigs = value; }
    }

    public bool EdidPresent
    {
      get { return _innerConfig.EdidPresent; }
      set { _innerConfig.EdidPresent = value; }
    }

    public bool FixEdid
    {
      get { return _innerConfig.FixEdid; }
      set { _innerConfig.FixEdid = value; }
    }

    /// <summary>
    /// Fixed text replaces the inner connection and EDID summary for the mosaic row.
    /// </summary>
    public object HardwareInfoString
    {
      get { return "Mosaic across two GPUs"; }
    }

    public int Index
    {
      get { return _innerConfig.Index; }
      set { _innerConfig.Index = value; }
    }

    /// <summary>
    /// Replaces the inner per-output label, so the Index number is not shown.
    /// </summary>
    public object InfoString
    {
      get { return "All Connected Displays"; }
    }

    public bool IsInUse
    {
      get { return _innerConfig.IsInUse; }
      set { _innerConfig.IsInUse = value; }
    }

    public bool PhysicallyConnected
    {
      get { return _innerConfig.PhysicallyConnected; }
      set { _innerConfig.PhysicallyConnected = value; }
    }

    public DisplayConfiguration[] ResConfigs
    {
      get { return _innerConfig.ResConfigs; }
      set { _innerConfig.ResConfigs = value; }
    }

    public DisplayConfiguration SelectedConfiguration
    {
      get { return _innerConfig.SelectedConfiguration; }
      set { _innerConfig.SelectedConfiguration = value; }
    }
  }
}
