/*
 * A button whose Background tracks Value: the change callback repaints it whenever Value changes,
 * whether through a binding or through the picker window. A click opens a ColorPickerWindow owned
 * by the button's window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Sellaza.Wpf.ColorPicker;

/// <summary>
/// Swatch button showing Value; a click opens ColorPickerWindow, whose OK writes the chosen colour
/// back to Value.
/// </summary>
public class ColorPicker : Button
{
    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
        "Value",
        typeof(Color),
        typeof(ColorPicker),
        new FrameworkPropertyMetadata(Colors.White, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ValueChanged));

    public Color Value
    {
        get => (Color)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public ColorPicker()
    {
        // The default value raises no change callback, so the starting white swatch is painted
        // here.
        Background = new SolidColorBrush(Value);
    }

    private static void ValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
        if (obj is ColorPicker colorPicker)
            colorPicker.Background = new SolidColorBrush((Color)args.NewValue);
    }

    protected override void OnClick()
    {
        base.OnClick();
        // The window gets this button and the current colour as its starting point.
        new ColorPickerWindow { Owner = Window.GetWindow(this) }.ShowColorPicker(this, Value);
    }
}
