/*
 * A menu page that paints itself to a Bitmap, handles navigation and press input, exposes its
 * focused control, and can be reset.
 */
using System.Drawing;

namespace Sellaza.OledPbMenu.Interfaces;

public interface IPage
{
    int FocusIndex { get; set; }

    Bitmap Paint();

    bool LeftNavigation();

    bool RightNavigation();

    bool Press();

    IControlable GetFocusedControl();

    void ResetPage();
}
