/*
 * A slider whose thumb moves by navigation while in edit mode. Each step, and each exit from edit
 * mode, is reported through the setHandle callback. Press toggles edit mode, and the minimum and
 * maximum are truncated to integers.
 */
using Sellaza.OledPbMenu.Interfaces;
using System;
using System.Drawing;

namespace Sellaza.OledPbMenu.Controls;

/// <summary>
/// Horizontal slider. Value moves in steps of _step between _minValue and _maxValue.
/// </summary>
public class PbSlider : IControl, IControlable
{
    private bool _isSelected;

    public bool IsFocused { get; set; }
    public bool IsEnabled { get; set; } = true;

    public float Value { get; set; }
    private readonly int _minValue;
    private readonly int _maxValue;
    private readonly int _step;
    private readonly Func<bool> _setHandle;

    public PbSlider(float minVal, float maxVal, Func<bool> setHandle)
    {
        _setHandle = setHandle;
        _isSelected = false;
        var range = maxVal - minVal;
        if (range < 0)
        {
            range *= 100;
        }
        var fixedRange = (int)range;
        // The step is one hundredth of the range. For 20 to 120, the step is 1 and the start
        // value is 70.
        _step = fixedRange / 100;
        _minValue = (int)minVal;
        _maxValue = (int)maxVal;
        // The slider starts at the midpoint of the integer range.
        Value = _minValue + fixedRange / 2;

        var steps = new float[fixedRange];

        steps[0] = _step;
        for (int i = 1; i < 100; i++)
        {
            steps[i] = steps[i - 1] + _step;
        }
    }

    public void Draw(Graphics graphics, Pen pen, Font font, StringFormat stringFormat, int xCoordinate, int yCoordinate, int width, int height)
    {
        if (IsFocused)
        {
            graphics.FillRectangle(Brushes.White, xCoordinate, yCoordinate, width, height);
        }
        else
        {
            graphics.DrawRectangle(pen, xCoordinate, yCoordinate, width, height);
        }

        if (_isSelected)
        {
            // Thumb x is proportional to Value, so with a range of 20 to 120, width 100 and Value
            // 70 it sits 50 pixels in. The thumb is twice the bar height wide and reaches one bar
            // height above and below the bar.
            graphics.FillRectangle(Brushes.White, xCoordinate + (Value - _minValue) * width / (_maxValue - _minValue), yCoordinate - height, height * 2, height * 3);
        }
        else
        {
            graphics.DrawRectangle(pen, xCoordinate + (Value - _minValue) * width / (_maxValue - _minValue), yCoordinate - height, height * 2, height * 3);
        }
    }

    public void OnEnter()
    {
    }

    public void OnLeave()
    {
    }

    public bool Press()
    {
        // Leaving edit mode reports the final value through _setHandle, and the return value tells
        // the caller whether the slider keeps the input.
        _isSelected = !_isSelected;
        if (!_isSelected)
        {
            _setHandle();
        }
        return _isSelected;
    }

    public bool LeftNavigation()
    {
        // Outside edit mode, or at the limit, the input is refused and nothing is reported.
        if (!_isSelected || Value <= _minValue)
        {
            return false;
        }
        Value -= _step;
        _setHandle();
        return true;
    }

    public bool RightNavigation()
    {
        if (!_isSelected || Value >= _maxValue)
        {
            return false;
        }
        Value += _step;
        _setHandle();
        return true;
    }
}
