/*
 * Draws one line of text within its bounds. When it is built with a press handler, it also acts as
 * a button that a page can focus and press. It never takes left or right navigation.
 */
using Sellaza.OledPbMenu.Interfaces;
using System;
using System.Drawing;

namespace Sellaza.OledPbMenu.Controls;

/// <summary>
/// A line of text. Given a press handler it is a button: it takes focus, shows a frame and
/// inverts when focused.
/// </summary>
public class PbLabel : IControl, IControlable
{
    private readonly Func<bool> _pressHandler;

    /// <inheritdoc />
    public bool IsFocused { get; set; }

    /// <inheritdoc />
    public bool IsEnabled { get; set; } = true;

    public string ValueText { get; set; }

    public bool IsButton => _pressHandler != null;

    public PbLabel(string valueText)
    {
        ValueText = valueText;
    }

    public PbLabel(string valueText, Func<bool> pressHandler) : this(valueText)
    {
        _pressHandler = pressHandler;
    }

    public void Draw(
        Graphics graphics,
        Pen pen,
        Font font,
        StringFormat stringFormat,
        int xCoordinate,
        int yCoordinate,
        int width,
        int height
    )
    {
        var brush = pen.Brush;
        if (IsFocused)
        {
            // A DrawRectangle frame of height h covers h + 1 pixel rows, so height + 1 makes the
            // focused fill cover the same area; the text is then drawn in black on it.
            graphics.FillRectangle(pen.Brush, xCoordinate, yCoordinate, width, height + 1);
            brush = Brushes.Black;
        }
        else if (IsButton)
        {
            graphics.DrawRectangle(pen, xCoordinate, yCoordinate, width, height);
        }
        graphics.DrawString(ValueText ?? "", font, brush, new RectangleF(xCoordinate, yCoordinate, width, height), stringFormat);
    }

    public bool Press()
    {
        // With no handler a press reports false, so a plain label never takes a press.
        return _pressHandler?.Invoke() ?? false;
    }

    /// <summary>
    /// Returning false lets ControlPage move the focus on to the next enabled control.
    /// </summary>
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
