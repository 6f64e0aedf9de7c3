/*
 * Screen layouts by resolution, with Unknown as the default zero value.
 */
namespace Sellaza.OledPbMenu.Enums;

public enum ScreenModeEnum
{
    Unknown,
    ScreenMode200x64,
    ScreenMode256x64,
}
