/*
 * A contract for layouts that render to a Bitmap of the requested width and height.
 */
using System.Drawing;

namespace Sellaza.OledPbMenu.Interfaces;

public interface ILayout
{
    Bitmap Paint(int width, int height);
}
