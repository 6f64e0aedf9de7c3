/*
 * A row of PbCheckBox items drawn side by side, of which one can be selected. Navigation goes to
 * the focused checkbox first, and focus moves to the neighbouring box only when that box declines.
 * Stepping past either end clears IsFocused and returns false, so the owning page can move focus
 * on. Press selects the focused box and reports its index to the optional action.
 */
using Sellaza.OledPbMenu.Interfaces;
using System;
using System.Drawing;

namespace Sellaza.OledPbMenu.Controls;

public class PbRadioButtons : IControl, IControlable
{
    private readonly PbCheckBox[] _pbCheckBoxs;
    private readonly Action<int> _action;
    public int FocusIndex { get; set; }
    public int SelectedIndex { get; set; }
    public bool IsFocused { get; set; }
    public bool IsEnabled { get; set; } = true;
    public bool IsPressdFlag { get; set; }

    private IControlable FocusedControl => _pbCheckBoxs[FocusIndex];

    public PbRadioButtons(PbCheckBox[] checkBoxes)
    {
        _pbCheckBoxs = checkBoxes;
        // -1 means nothing is selected. Press on an instance built this way invokes no action.
        SelectedIndex = -1;
    }

    /// <summary>
    /// The first box starts selected, and the action receives each newly selected index.
    /// </summary>
    public PbRadioButtons(PbCheckBox[] checkBoxes, Action<int> action)
    {
        _pbCheckBoxs = checkBoxes;
        SelectedIndex = 0;
        _action = action;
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
        // Width is split evenly with integer division, so 150 pixels over three boxes gives 50
        // each.
        var widthOfCheckBox = width / _pbCheckBoxs.Length;
        for (int i = 0; i < _pbCheckBoxs.Length; i++)
        {
            // Selection and focus are pushed into each checkbox just before it is drawn.
            _pbCheckBoxs[i].IsSelected = i == SelectedIndex;
            _pbCheckBoxs[i].IsFocused = IsFocused && i == FocusIndex;
            _pbCheckBoxs[i].DrawRound(graphics, pen, font, stringFormat, xCoordinate, yCoordinate, 5, widthOfCheckBox, height);
            xCoordinate += widthOfCheckBox;
        }
    }

    public bool Press()
    {
        if (!IsPressdFlag)
        {
            IsPressdFlag = true;
        }
        SelectedIndex = FocusIndex;
        _action?.Invoke(SelectedIndex);
        // If FocusIndex is past the end, focus ends, FocusIndex resets to 0 and the press is
        // reported as not handled.
        if (FocusIndex >= _pbCheckBoxs.Length)
        {
            IsFocused = false;
            FocusIndex = 0;
            return false;
        }
        return true;
    }

    public bool LeftNavigation()
    {
        if (FocusIndex >= _pbCheckBoxs.Length)
        {
            FocusIndex = _pbCheckBoxs.Length - 1;
        }
        if (!_pbCheckBoxs[FocusIndex].LeftNavigation())
        {
            FocusIndex--;
        }
        // Moving left from the first box drops focus and resets FocusIndex to 0.
        if (FocusIndex < 0)
        {
            IsFocused = false;
            FocusIndex = 0;
            return false;
        }
        return true;
    }

    public bool RightNavigation()
    {
        if (FocusIndex < 0)
        {
            FocusIndex = 0;
        }
        if (!_pbCheckBoxs[FocusIndex].RightNavigation())
        {
            FocusIndex++;
        }
        if (FocusIndex >= _pbCheckBoxs.Length)
        {
            IsFocused = false;
            FocusIndex = _pbCheckBoxs.Length - 1;
            return false;
        }
        return true;
    }

    public void OnEnter()
    {
    }

    public void OnLeave()
    {
    }

    public IControlable GetFocusedControl() => FocusedControl;
}
