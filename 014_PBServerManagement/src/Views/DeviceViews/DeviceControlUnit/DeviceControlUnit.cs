/*
 * Defines a templated WPF control that draws one device tile: a header, address, frame rate,
 * status text with its brush, selection and online flags, and an icon. Each value is a dependency
 * property, so views fill it through data binding. A default style chosen by the type supplies the
 * visual tree that shows them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PB_ServerManagement.Views.DeviceViews.DeviceControlUnit
{
    public class DeviceControlUnit : UserControl
    {
        /// <summary>
        /// Does nothing itself; the visuals come from the default style registered in the static
        /// constructor.
        /// </summary>
        public DeviceControlUnit()
        {
        }

        /// <summary>
        /// Header shows the text "Item Header" until something assigns or binds it.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(string), typeof(DeviceControlUnit),
                new PropertyMetadata("Item Header"));

        /// <summary>
        /// Address, FrameRate and Status have no default, so they read as null until set.
        /// </summary>
        public static readonly DependencyProperty AddressProperty =
            DependencyProperty.Register("Address", typeof(string), typeof(DeviceControlUnit), new PropertyMetadata());

        public static readonly DependencyProperty FrameRateProperty =
            DependencyProperty.Register("FrameRate", typeof(string), typeof(DeviceControlUnit),
                new PropertyMetadata());

        public static readonly DependencyProperty StatusProperty =
            DependencyProperty.Register("Status", typeof(string), typeof(DeviceControlUnit), new PropertyMetadata());

        /// <summary>
        /// Status text is drawn in Azure by default; the device views swap in a grey brush when a
        /// device is offline.
        /// </summary>
        public static DependencyProperty StatusTextColorProperty =
            DependencyProperty.Register("StatusTextColor", typeof(Brush), typeof(DeviceControlUnit),
                new UIPropertyMetadata(Brushes.Azure));

        /// <summary>
        /// IsSelected and IsOnline start as false, the default for bool.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(DeviceControlUnit), new PropertyMetadata());

        public static readonly DependencyProperty IsOnlineProperty =
            DependencyProperty.Register("IsOnline", typeof(bool), typeof(DeviceControlUnit), new PropertyMetadata());

        public static readonly DependencyProperty IconImageProperty =
            DependencyProperty.Register("IconImage", typeof(ImageSource), typeof(DeviceControlUnit),
                new PropertyMetadata());

        /// <summary>
        /// Overriding the default style key makes WPF look up a style keyed by this type instead of
        /// the one for UserControl. Without it the tile would have no template of its own.
        /// </summary>
        static DeviceControlUnit()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DeviceControlUnit),
                new FrameworkPropertyMetadata(typeof(DeviceControlUnit)));
        }

        /// <summary>
        /// These wrappers only forward to GetValue and SetValue. Bindings and XAML write the
        /// dependency properties directly, so logic added to a setter would not run for them.
        /// </summary>
        public string Header
        {
            get => (string) GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public string Address
        {
            get => (string) GetValue(AddressProperty);
            set => SetValue(AddressProperty, value);
        }

        public string FrameRate
        {
            get => (string) GetValue(FrameRateProperty);
            set => SetValue(FrameRateProperty, value);
        }

        public string Status
        {
            get => (string) GetValue(StatusProperty);
            set => SetValue(StatusProperty, value);
        }

        public Brush StatusTextColor
        {
            get => (Brush) GetValue(StatusTextColorProperty);
            set => SetValue(StatusTextColorProperty, value);
        }

        public bool IsSelected
        {
            get => (bool) GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public bool IsOnline
        {
            get => (bool) GetValue(IsOnlineProperty);
            set => SetValue(IsOnlineProperty, value);
        }

        public ImageSource IconImage
        {
            get => (ImageSource) GetValue(IconImageProperty);
            set => SetValue(IconImageProperty, value);
        }
    }
}
