using System.ComponentModel;

namespace PB_ServerManagement.Models;

/// <summary>
/// The Description texts are the names shown to users; changing a member name or order may affect
/// stored projects.
/// </summary>
public enum DeviceTypes
{
    [Description("Pandoras Box Server 4RU")]
    PandorasBoxServer4RU,
    [Description("Pandoras Box Compact Player")]
    PandorasBoxCompactPlayer,
    [Description("Laptop")]
    Laptop,
    [Description("PC")]
    Pc,
    [Description("Network switch")]
    NetworkSwitch,
    [Description("Video matrix")]
    VideoMatrix,
    [Description("Generic TCP")]
    GenericTCP,
    [Description("Projector")]
    Projector,
    [Description("LED Wall")]
    LEDWall,
    [Description("Display")]
    Display,
    [Description("Custom")]
    Custom
}
