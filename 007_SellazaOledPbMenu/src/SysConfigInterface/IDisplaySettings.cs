namespace Sellaza.OledPbMenu.SysConfigInterface;

/// <summary>
/// Panel brightness and contrast, applied by the host.
/// </summary>
public interface IDisplaySettings
{
    float Brightness { get; set; }

    float Contrast { get; set; }

    /// <summary>
    /// Set Display Settings of the system
    /// </summary>
    /// <returns>Boolean value confirming whether the result is success or not</returns>
    bool SetDisplaySettings();
}
