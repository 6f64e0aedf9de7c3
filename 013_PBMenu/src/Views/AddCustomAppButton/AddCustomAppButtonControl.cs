/*
 * Defines a Button subclass whose look comes from a theme style keyed to its own type.
 */
using System.Windows;
using System.Windows.Controls;

namespace PB_Menu.Views.AddCustomAppButton
{
    public class AddCustomAppButtonControl : Button
    {
        static AddCustomAppButtonControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AddCustomAppButtonControl), new FrameworkPropertyMetadata(typeof(AddCustomAppButtonControl)));
        }
    }
}
