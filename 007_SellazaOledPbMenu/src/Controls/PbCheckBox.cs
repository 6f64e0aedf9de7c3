using Sellaza.OledPbMenu.Interfaces;
using System.Drawing;

namespace Sellaza.OledPbMenu.Controls;

/// <summary>
/// One choice of a PbRadioButtons row: a round mark, filled when selected, and its text. It takes
/// no navigation, so the row moves on to the next box.
/// </summary>
public class PbCheckBox : IControlable
{
    public bool IsFocused { get; set; }
    public bool IsSelected { get; set; }
    public string Text { get; set; }

    public PbCheckBox(string text)
    {
        Text = text;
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
        var brush = pen.Brush;
        if (IsFocused)
        {
            graphics.FillRectangle(pen.Brush, textX, yCoordinate, width - (textX - xCoordinate) - 1, height + 1);
            brush = Brushes.Black;
        }
        graphics.DrawString(Text, font, brush, new RectangleF(textX, yCoordinate, width - (textX - xCoordinate) - 1, height), stringFormat);
    }

    public bool Press()
    {
        IsSelected = true;
        return true;
    }

    public bool LeftNavigation()
    {
        return false;
    }

    public bool RightNavigation()
    {
        return false;
    }

    public void OnEnter()
    {
    }

    public void OnLeave()
    {
    }
}
