using Sellaza.Core.Models;

namespace Sellaza.OledPbMenu.SysConfigInterface
{
    /// <summary>
    /// Output resolution, mosaic mode and port state.
    /// </summary>
    public interface IOutputConfig
    {
        void InitializeOutputConfig();

        OutputInfo GetCurrentOutputInfo();

        /// <summary>
        /// Stores the selected resolution and mosaic flag. SaveOutputConfig persists them.
        /// </summary>
        void SetCurrentOutputInfo(string resolution, bool isMosaic);

        /// <summary>
        /// The output eesolution list.
        /// </summary>
        string[] OutputInfos { get; }

        /// <summary>
        /// The output port list.
        /// </summary>
        bool[] GetOutputPorts();

        string[] GetAllAvailableResolutions();

        void GetAllOutputInfos();

        bool IsMosaic();

        bool SaveOutputConfig();

        /// <summary>
        /// Revert to default outut settings
        /// </summary>
        bool ResetOutput();
    }
}
