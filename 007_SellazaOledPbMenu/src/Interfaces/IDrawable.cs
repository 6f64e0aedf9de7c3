/*
 * A contract for objects that paint themselves onto a supplied Graphics surface.
 */
using System.Drawing;

namespace Sellaza.OledPbMenu.Interfaces;

public interface IDrawable
{
    void Draw(Graphics g);
}
