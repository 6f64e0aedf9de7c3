using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Sellaza.Wpf.NumericUpDown
{
    /// <summary>
    /// Whole-number field with up and down buttons. Value binds two-way by default; typed text
    /// reaches Value when the field loses focus, and text that is not a whole number is not taken.
    /// </summary>
    [TemplatePart(Name = UpButtonName, Type = typeof(ButtonBase))]
    [TemplatePart(Name = DownButtonName, Type = typeof(ButtonBase))]
    public class NumericUpDown : Control
    {
        public const string UpButtonName = "PART_UpButton";
        public const string DownButtonName = "PART_DownButton";

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value",
            typeof(int),
            typeof(NumericUpDown),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public int Value
        {
            get => (int)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        static NumericUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NumericUpDown),
                new FrameworkPropertyMetadata(typeof(NumericUpDown)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Each click steps the value by one.
            if (GetTemplateChild(UpButtonName) is ButtonBase upButton)
                upButton.Click += (sender, args) => Value++;
            if (GetTemplateChild(DownButtonName) is ButtonBase downButton)
                downButton.Click += (sender, args) => Value--;
        }
    }
}
