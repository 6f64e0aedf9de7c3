using System.Drawing;

namespace Sellaza.OledPbMenu.Interfaces;

/// <summary>
/// Drawable control that can take focus.
/// </summary>
internal interface IControl
{
    /// <summary>
    /// Gets or sets whether or not this control is focused
    /// </summary>
    bool IsFocused { get; set; }

    /// <summary>
    /// Gets or sets whether or not this control is enabled - if a control is not enabled it should not handle input.
    /// </summary>
    bool IsEnabled { get; set; }

    /// <summary>
    /// The rectangle parameters give the control's bounds in panel pixels.
    /// </summary>
    void Draw(Graphics graphics, Pen pen, Font font, StringFormat stringFormat, int x_coordinate, int y_coordinate, int width, int height);
}
