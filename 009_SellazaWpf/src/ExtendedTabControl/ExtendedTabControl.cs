using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Sellaza.Wpf.ExtendedTabControl
{
    /// <summary>
    /// Tab strip with a "+" button after the last tab that runs AddTab (template in
    /// Themes/Generic.xaml). The strip shows the tab headers only; the caller shows the selected
    /// page's content itself.
    /// </summary>
    public class ExtendedTabControl : TabControl
    {
        public static readonly DependencyProperty AddTabProperty = DependencyProperty.Register(
            "AddTab",
            typeof(ICommand),
            typeof(ExtendedTabControl),
            new PropertyMetadata(null));

        public ICommand AddTab
        {
            get => (ICommand)GetValue(AddTabProperty);
            set => SetValue(AddTabProperty, value);
        }

        static ExtendedTabControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ExtendedTabControl),
                new FrameworkPropertyMetadata(typeof(ExtendedTabControl)));
        }
    }
}
