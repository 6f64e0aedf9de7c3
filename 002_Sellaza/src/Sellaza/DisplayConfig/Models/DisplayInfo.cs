namespace Sellaza.DisplayConfig.Models
{

  public class DisplayInfo : InpcBase, IDisplayInfo
  {
    private DisplayConfiguration[] _EdidConfigs;
    private DisplayConfiguration[] _ResConfigs;
    private DisplayConfiguration _CurrentConfiguration;
    private int _Index;
    private bool _IsInUse;
    private bool _PhysicallyConnected;
    private int _DisplayId;

    private bool _edidPresent;
    private DisplayConfiguration _selectedConfiguration;
    private bool _fixEdid;

    public DisplayInfo()
    {
    }

    /// <summary>
    /// See in GridControl
    /// </summary>
    public DisplayConfiguration[] EdidConfigs
    {
      get { return _EdidConfigs; }
      set { _EdidConfigs = value; }
    }

    /// <summary>
    /// See in GridControl
    /// </summary>
    public DisplayConfiguration[] ResConfigs
    {
      get { return _ResConfigs; }
      set { _ResConfigs = value; }
    }

    /// <summary>
    /// See in GridControl
    /// </summary>
    public DisplayConfiguration CurrentConfiguration
    {
      get { return _CurrentConfiguration; }
      set { _CurrentConfiguration = value; }
    }

    /// <summary>
    /// See in GridControl
    /// </summary>
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }

    /// <summary>
    /// See in GridControl
    /// </summary>
    public bool IsInUse
    {
      get { return _IsInUse; }
      set { _IsInUse = value; }
    }

    /// <summary>
    /// See in GridControl
    /// </summary>
    public bool PhysicallyConnected
    {
      get { return _PhysicallyConnected; }
      set { _PhysicallyConnected = value; }
    }

    /// <summary>
    /// See in GridControl
    /// </summary>
    public int DisplayId
    {
      get { return _DisplayId; }
      set { _DisplayId = value; }
    }

    /// <summary>
    /// See in GridControl
    /// </summary>
    public bool EdidPresent
    {
      get { return _edidPresent; }
      set
      {
        _edidPresent = value;
        // Setting EdidPresent also resets FixEdid directly through the field, so
        // SelectedConfiguration is not switched and no change notification is raised.
        _fixEdid = value;
      }
    }

    /// <summary>
    /// See in GridControl
    /// </summary>
    public DisplayConfiguration SelectedConfiguration
    {
      get
      {
        return _selectedConfiguration;
      }
      set
      {
        _selectedConfiguration = value;
      }
    }

    /// <summary>
    /// See in GridControl
    /// Wenn das fixEdid Flag im DGV in einer Reihe umgeschaltet wird muss das selectedConfiguration
    /// angepasst werden und die CombobBox das neue Itemsset anzeigen.
    /// 
    /// ACHTUNG: Hier darf das EdidPresent nicht ins Spiel kommen, sondern sich nur auf die EDID Config 
    /// bzw das FixEDID stützen.
    /// 
    /// Für Mosaic muss aber die EdidPresent Property angepasst werden um das umschalten zwischen Mosaic und Einzeln
    /// zu ermöglichen.
    /// </summary>
    public bool FixEdid
    {
      get { return _fixEdid; }
      set
      {
        // Only a real change swaps the list; setting the same value keeps the user's current
        // selection.
        if (_fixEdid != value)
        {
          _fixEdid = value;
          if (_fixEdid)
          {
            // Selects the first entry of the newly active list, or null when that list is empty;
            // EdidConfigs and ResConfigs must be non-null before this setter runs.
            _selectedConfiguration = (EdidConfigs.Length > 0) ? EdidConfigs[0] : null;
          }
          else
          {
            _selectedConfiguration = (ResConfigs.Length > 0) ? ResConfigs[0] : null;
          }
          // AvailableConfigurations is raised before SelectedConfiguration so a bound combo box
          // has the new items before the selection is applied.
          OnPropertyChanged("AvailableConfigurations");
          OnPropertyChanged("SelectedConfiguration");
        }
      }
    }

    /// <summary>
    /// Depends only on the FixEdid flag, not on EdidPresent.
    /// </summary>
    public DisplayConfiguration[] AvailableConfigurations
    {
      get
      {
        if (_fixEdid)
        {
          return EdidConfigs;
        }
        return ResConfigs;
      }
    }

    public object InfoString
    {
      get { return string.Format("Output {0}", Index); }
    }

    public object HardwareInfoString
    {
      // With no EDID the string ends in ". " with nothing after it.
      get { return (PhysicallyConnected ? "Display connected" : "Not connected") + ". " + (EdidPresent ? "EDID present" : ""); }
    }
  }
}
