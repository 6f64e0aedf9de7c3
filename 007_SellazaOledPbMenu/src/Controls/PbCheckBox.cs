using System.Drawing;

namespace Sellaza.OledPbMenu.Controls;

/// <summary>
/// One choice of a PbRadioButtons row: a round mark, filled when selected, and its text. As a
/// label it takes no navigation, so the row moves on to the next box.
/// </summary>
public class PbCheckBox : PbLabel
{
    public bool IsSelected { get; set; }

    public PbCheckBox(string text) : base(text)
    {
    }

    public void DrawRound(
        Graphics graphics,
        Pen pen,
        Font font,
        StringFormat stringFormat,
        int xCoordinate,
        int yCoordinate,
        int radius,
        int width,
        int height
    )
    {
        var circleY = yCoordinate + height / 2 - radius;
        if (IsSelected)
        {
            graphics.FillEllipse(pen.Brush, xCoordinate, circleY, radius * 2, radius * 2);
        }
        else
        {
            graphics.DrawEllipse(pen, xCoordinate, circleY, radius * 2, radius * 2);
        }
        var textX = xCoordinate + radius * 2 + 2;
        Draw(graphics, pen, font, stringFormat, textX, yCoordinate, width - (textX - xCoordinate) - 1, height);
    }
}
