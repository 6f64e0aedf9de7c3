/*
 * Declares three navigation values: back, select and cancel, numbered 0 to 2.
 */
namespace Sellaza.OledPbMenu.Enums;

public enum Nav
{
    back,
    select,
    cancel,
}
