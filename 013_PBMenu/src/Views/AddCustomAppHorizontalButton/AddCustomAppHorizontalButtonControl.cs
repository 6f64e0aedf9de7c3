/*
 * Defines a Button subclass styled by a theme entry keyed to this type.
 */
using System.Windows;
using System.Windows.Controls;

namespace PB_Menu.Views.AddCustomAppHorizontalButton
{
    public class AddCustomAppHorizontalButtonControl : Button
    {
        static AddCustomAppHorizontalButtonControl()
        {
            // Without this override the plain Button style would apply.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AddCustomAppHorizontalButtonControl), new FrameworkPropertyMetadata(typeof(AddCustomAppHorizontalButtonControl)));
        }
    }
}
