/*
 * Defines a Button subclass exposing a header string and an icon image as dependency properties,
 * so its type-keyed theme style can bind to them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PB_Menu.Views.MenuItemButton
{
    public class MenuItemButtonControl : Button
    {
        static MenuItemButtonControl()
        {
            // Makes theme lookup use this type's style rather than Button's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MenuItemButtonControl), new FrameworkPropertyMetadata(typeof(MenuItemButtonControl)));
        }

        /// <summary>
        /// Header falls back to "Item Header" when no value is set.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(string), typeof(MenuItemButtonControl), new PropertyMetadata("Item Header"));

        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// IconImage has no default value, so it is null until assigned.
        /// </summary>
        public static readonly DependencyProperty IconImageProperty =
            DependencyProperty.Register("IconImage", typeof(ImageSource), typeof(MenuItemButtonControl), new PropertyMetadata());

        public ImageSource IconImage
        {
            get { return (ImageSource)GetValue(IconImageProperty); }
            set { SetValue(IconImageProperty, value); }
        }
    }

}
