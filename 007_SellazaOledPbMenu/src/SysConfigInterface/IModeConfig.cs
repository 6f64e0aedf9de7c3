using Sellaza.Core.Models;

namespace Sellaza.OledPbMenu.SysConfigInterface;

/// <summary>
/// Represents SysConfig Interface
/// </summary>
public interface IModeConfig
{
    /// <summary>
    /// The mode currently held by the host.
    /// </summary>
    ModeInfo CurModeInfo { get; set; }

    /// <summary>
    /// Initialize the Mode value of the system
    /// </summary>
    void InitializeModeConfig();

    /// <summary>
    /// Get Current Mode Information of the system
    /// </summary>
    /// <returns>Mode Information</returns>
    ModeInfo GetCurrentModeInfo();

    /// <summary>
    /// Get two values to show them in selected item list.
    /// 1.cvn400 2.svn400
    /// </summary>
    /// <returns>String array of two used pandora versions</returns>
    string[] GetAvailablePandorasBoxVersions();

    /// <summary>
    /// Get current pandora box version
    /// </summary>
    /// <returns>Cvn400/svn400</returns>
    string GetCurrentVersion();

    /// <summary>
    /// Returns the current domain of the host.
    /// </summary>
    string GetCurrentDomain();

    /// <summary>
    /// Persists the given mode. Returns whether the save succeeded.
    /// </summary>
    bool SaveModeConfig(ModeInfo mode);

    /// <summary>
    /// Start Pandora box and make it set mode value to program.json
    /// </summary>
    bool StartPandoraBox();

    /// <summary>
    /// Close Pandora box and reset mode value in program.json
    /// </summary>
    bool ClosePandoraBox();
    
    /// <summary>
    /// Returns a boolean mode state.
    /// </summary>
    bool GetMode();
}
