using Sellaza.DisplayConfig.Models;

namespace PB_Menu.Util.Models
{
    /// <summary>
    /// One output as the display setup shows and edits it.
    /// </summary>
    public interface IDisplayData
    {
        object InfoString { get; }
        DisplayConfigData[] AvailableConfigDataArray { get; }
        DisplayConfigData CurrentConfigData { get; set; }
        DisplayConfigData SelectedConfigData { get; set; }
        DisplayConfigData[] EdidConfigs { get; set; }
        DisplayConfigData[] ResConfigs { get; }
        bool FixEdid { get; set; }
        bool EdidPresent { get; }
        bool PhysicallyConnected { get; }
        bool IsInUse { get; }
    }

    /// <summary>
    /// An output of the display configuration (002): the choices made here are the ones
    /// DisplayConfigService applies.
    /// </summary>
    public class DisplayData : IDisplayData
    {
        public DisplayData(IDisplayInfo info)
        {
            Info = info;
        }

        /// <summary>
        /// The output as last read; a rescan replaces it and keeps this object.
        /// </summary>
        public IDisplayInfo Info { get; set; }

        public object InfoString => Info.InfoString;
        public DisplayConfigData[] AvailableConfigDataArray => Info.AvailableConfigurations;
        public DisplayConfigData CurrentConfigData { get => Info.CurrentConfiguration; set => Info.CurrentConfiguration = value; }
        public DisplayConfigData SelectedConfigData { get => Info.SelectedConfiguration; set => Info.SelectedConfiguration = value; }
        public DisplayConfigData[] EdidConfigs { get => Info.EdidConfigs; set => Info.EdidConfigs = value; }
        public DisplayConfigData[] ResConfigs => Info.ResConfigs;
        public bool FixEdid { get => Info.FixEdid; set => Info.FixEdid = value; }
        public bool EdidPresent => Info.EdidPresent;
        public bool PhysicallyConnected => Info.PhysicallyConnected;
        public bool IsInUse => Info.IsInUse;
    }
}
