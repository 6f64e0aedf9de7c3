namespace Sellaza.OledPbMenu.SysConfigInterface
{
    /// <summary>
    /// Single facade that the host implements for every settings page.
    /// </summary>
    public interface ISystemConfigProvider : INetworkConfig, IModeConfig, IOutputConfig, IPatternSettingsProvider, IPlaybackProvider
    {
        /// <summary>
        /// Restart both system and pandora box.
        /// </summary>
        bool RestartSystem();

        /// <summary>
        /// Shut down both system and pandora box.
        /// </summary>
        bool ShutdownSystem();

        /// <summary>
        /// Returns the disk size as display text.
        /// </summary>
        string GetDiskSize();
        /// <summary>
        /// Restarts a timer in the host.
        /// </summary>
        void RestartTimer();
    }
}
