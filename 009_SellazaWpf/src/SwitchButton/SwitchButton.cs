/*
 * A ToggleButton subclass that only points its default style key at its own type, so a style keyed
 * to SwitchButton gives it its look.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Sellaza.Wpf.SwitchButton
{
    public class SwitchButton : ToggleButton
    {
        static SwitchButton()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SwitchButton),
                new FrameworkPropertyMetadata(typeof(SwitchButton)));
        }
    }
}
