/*
 * Nine main menu entries, Status through Display, and ten status rows, Lan1 through DiskSize,
 * matching MenuCount's main and status counts.
 */
namespace Sellaza.OledPbMenu.Enums;

public enum PBMainMenuEnum
{
    Status,
    Lan1,
    Lan2,
    OutPut,
    PlayBack,
    Mode,
    Pattern,
    ShutDown,
    Display,
}

internal enum SatusPageEnum
{
    Lan1,
    Lan2,
    Lan3,
    Lan4,
    SerialNo,
    OutPut1,
    OutPut2,
    OutPut3,
    OutPut4,
    DiskSize,
}
