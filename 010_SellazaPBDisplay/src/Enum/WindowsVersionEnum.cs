/*
 * Lists Windows releases from Windows 2000 through Windows 8.1.
 */
namespace Sellaza.PBDisplay.Enum
{
    public enum WindowsVersionEnum
    {
        Win2000,
        WinXP,
        WinVista,
        Win7,
        Win8,
        Win8_1,
    }
}
