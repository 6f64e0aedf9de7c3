using System.Windows;
using System.Windows.Controls;

namespace Sellaza.Wpf.CircularProgressBar
{
    /// <summary>
    /// Busy indicator: an arc in the Foreground brush that turns for as long as the control is
    /// loaded (template in Themes/Generic.xaml).
    /// </summary>
    public class CircularProgressBar : Control
    {
        static CircularProgressBar()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CircularProgressBar),
                new FrameworkPropertyMetadata(typeof(CircularProgressBar)));
        }
    }
}
