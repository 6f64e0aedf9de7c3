/*
 * A drop-down style selector that shows one string from a fixed list. Press enters edit mode, left
 * and right navigation then move the selection, and a second Press commits it and calls the
 * supplied handler. ValueText is the shared state: navigation writes it, and each draw looks it up
 * again to find SelectedValueIndex, so setting ValueText from outside changes what is shown. Index
 * 0 holds a "---" placeholder, which is shown for unknown text or when the control is disabled.
 */
using Sellaza.Core;
using Sellaza.OledPbMenu.Interfaces;
using System;
using System.Drawing;

namespace Sellaza.OledPbMenu.Controls;

public class PbList : IControl, IControlable
{
    private readonly Action _pressHandler;
    private string[] _texts;

    /// <inheritdoc />
    public bool IsFocused { get; set; }

    /// <inheritdoc />
    public bool IsEnabled { get; set; } = true;

    public string ValueText { get; set; }
    /// <summary>
    /// The lowest index left navigation can reach; the default of 1 keeps the "---" placeholder out
    /// of reach.
    /// </summary>
    public int StartIndex { get; set; } = 1;
    public string TitleString { get; set; }
    public int SelectedValueIndex { get; private set; }
    public bool IsPressdFlag { get; set; }

    public PbList(string[] items, Action pressHandler)
    {
        // Items are shifted one slot to the right to make room for the placeholder, so {"A","B"}
        // becomes {"---","A","B"}.
        _texts = new string[items.Length + 1];
        _texts[0] = "---";
        for (var i = 1; i < _texts.Length; i++)
        {
            _texts[i] = items[i - 1];
        }
        _pressHandler = pressHandler;
        IsPressdFlag = false;
        SelectedValueIndex = 0;
        // Selection starts on the first real item, _texts[1]; an empty items array throws here, so
        // at least one item is required.
        ValueText = items[0];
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
        // The index is rebuilt from ValueText on every draw, and the navigation methods start from
        // the value set here.
        SelectedValueIndex = Array.IndexOf(_texts, ValueText);
        if (SelectedValueIndex < 0 || SelectedValueIndex >= _texts.Length || !IsEnabled)
        {
            SelectedValueIndex = 0;
        }
        var text = _texts[SelectedValueIndex];
        // Text longer than 28 characters is cut to 25 characters plus "...", 28 in all.
        if (text.Length > 28)
        {
            text = text.Remove(25) + "...";
        }
        Point[] points = new Point[3];
        int arrowBoxWidth;
        // Lists under 50 pixels wide scale the arrow box to a fifth of the width, so width 40
        // gives an 8-pixel box with the arrow centered in it; wider lists use a fixed 10-pixel
        // box.
        if (width / 5 < 10)
        {
            arrowBoxWidth = width / 5;
            points[0] = new Point(xCoordinate + width - width / 5 + width / 10 - width / 20, yCoordinate + width / 20);
            points[1] = new Point(xCoordinate + width - width / 5 + width / 10 + width / 20, yCoordinate + width / 20);
            points[2] = new Point(xCoordinate + width - width / 5 + width / 10, yCoordinate + width / 10);
        }
        else
        {
            arrowBoxWidth = 10;
            points[0] = new Point(xCoordinate + width - 2, yCoordinate + 2);
            points[1] = new Point(xCoordinate + width - 7, yCoordinate + 2);
            points[2] = new Point(xCoordinate + width - 5, yCoordinate + 5);
        }
        graphics.DrawRectangle(pen, xCoordinate + width - arrowBoxWidth, yCoordinate, arrowBoxWidth, height);
        graphics.DrawPolygon(pen, points);

        if (IsFocused)
        {
            // Focus fills the text area and switches to a black pen, so the text is drawn
            // inverted.
            graphics.FillRectangle(pen.Brush, xCoordinate, yCoordinate, width - arrowBoxWidth, height + 1);
            pen = new Pen(Brushes.Black);
        }
        else
        {
            graphics.DrawRectangle(pen, xCoordinate, yCoordinate, width - arrowBoxWidth, height);
        }
        if (stringFormat.Alignment == StringAlignment.Center)
        {
            graphics.DrawString(text, font, pen.Brush, new PointF(xCoordinate + width / 2, yCoordinate + height / 2), stringFormat);
        }
        else
        {
            graphics.DrawString(text, font, pen.Brush, new PointF(xCoordinate + 0, yCoordinate + height / 2), stringFormat);
        }
        if (IsPressdFlag)
        {
            graphics.DrawRectangle(pen, xCoordinate + 1, yCoordinate + 1, width - arrowBoxWidth - 2, height - 2);
        }
    }

    public void DrawWithoutBoarder(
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
        SelectedValueIndex = Array.IndexOf(_texts, ValueText);
        if (SelectedValueIndex < 0 || SelectedValueIndex >= _texts.Length || !IsEnabled)
        {
            SelectedValueIndex = 0;
        }
        // Without a border, edit mode is marked only while the control also has focus.
        if (IsFocused && IsPressdFlag)
        {
            graphics.DrawRectangle(pen, xCoordinate + 1, yCoordinate + 1, width - 3, height - 3);
        }
        graphics.DrawString(
            _texts[SelectedValueIndex],
            font,
            pen.Brush,
            new PointF(xCoordinate + width / 2, yCoordinate + height / 2),
            stringFormat
        );
    }

    public void OnEnter()
    {
        IsPressdFlag = true;
    }

    public void OnLeave()
    {
        IsPressdFlag = false;
        ValueText = _texts[SelectedValueIndex];
    }

    /// <summary>
    /// Returns true when edit mode starts. After the second press commits and runs the handler, it
    /// returns false so the caller can move on.
    /// </summary>
    public bool Press()
    {
        if (IsPressdFlag)
        {
            OnLeave();
            _pressHandler();
            return false;
        }
        OnEnter();
        return true;
    }

    public bool LeftNavigation()
    {
        if (!IsPressdFlag)
        {
            return false;
        }
        // The selection stops at StartIndex without wrapping, but the method still returns true
        // because the input counts as handled.
        if (SelectedValueIndex > StartIndex)
        {
            SelectedValueIndex--;
        }
        ValueText = _texts[SelectedValueIndex];
        return true;
    }

    public bool RightNavigation()
    {
        if (!IsPressdFlag)
        {
            return false;
        }
        // The selection stops at the last item without wrapping.
        if (SelectedValueIndex < _texts.Length - 1)
        {
            SelectedValueIndex++;
        }
        ValueText = _texts[SelectedValueIndex];
        return true;
    }
}
