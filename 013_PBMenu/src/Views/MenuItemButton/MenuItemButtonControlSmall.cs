/*
 * Defines a second Button subclass with its own header and icon dependency properties; because its
 * default style key is this type, the theme can give it a different template from
 * MenuItemButtonControl.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PB_Menu.Views.MenuItemButton
{
    public class MenuItemButtonControlSmall : Button
    {
        static MenuItemButtonControlSmall()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MenuItemButtonControlSmall), new FrameworkPropertyMetadata(typeof(MenuItemButtonControlSmall)));
        }

        /// <summary>
        /// Registered against this type, so it is independent of the same-named property on
        /// MenuItemButtonControl; defaults to "Item Header".
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(string), typeof(MenuItemButtonControlSmall), new PropertyMetadata("Item Header"));

        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// No default, so null until assigned.
        /// </summary>
        public static readonly DependencyProperty IconImageProperty =
            DependencyProperty.Register("IconImage", typeof(ImageSource), typeof(MenuItemButtonControlSmall), new PropertyMetadata());

        public ImageSource IconImage
        {
            get { return (ImageSource)GetValue(IconImageProperty); }
            set { SetValue(IconImageProperty, value); }
        }

    }

}
