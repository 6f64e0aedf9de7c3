/*
 * Binds a display unit view model to its header, two resolution pickers and a connection
 * indicator, registering every binding in WhenActivated and disposing it through d on
 * deactivation. Selections bind both ways, while lists, visibility, colours, icon and status text
 * flow only from view model to view.
 */
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Media;
using PB_Menu.ViewModels;
using ReactiveUI;

namespace PB_Menu.Views;

/// <summary>
/// Interaction logic for DisplayUnitControl.xaml
/// </summary>
public partial class DisplayUnitControl : ReactiveUserControl<DisplayUnitViewModel>
{
    public DisplayUnitControl()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            this.Bind(ViewModel, vm => vm.Name, vw => vw.Header.Text).DisposeWith(d);
            // Two-way, so picking an item writes SelectedConfiguration back; the next line
            // supplies the items to pick from.
            this.Bind(ViewModel, vm => vm.SelectedConfiguration, vw => vw.ResolutionSelection.SelectedItem).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.Resolutions, vw => vw.ResolutionSelection.ItemsSource).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.SelectedResolutionOption, vw => vw.SetResolutionChoice.SelectedItem).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.SetOutputResolutionChoices, vw => vw.SetResolutionChoice.ItemsSource).DisposeWith(d);
            // ConnectionIndicatorVisible drives both the indicator and the status text, and false
            // maps to Collapsed so neither takes layout space.
            this.OneWayBind(ViewModel, vm => vm.ConnectionIndicatorVisible, vw => vw.ConnectionIndicator.Visibility,
                v => v ? Visibility.Visible : Visibility.Collapsed).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.ConnectionIndicatorVisible, vw => vw.ConnectionString.Visibility,
                v => v ? Visibility.Visible : Visibility.Collapsed).DisposeWith(d);
            // Each IsInUse change builds a new brush, green (32,147,0) when true and red
            // (213,10,10) when false, and the status text below uses the same pair.
            this.OneWayBind(ViewModel, vm => vm.IsInUse, vw => vw.ConnectionIndicator.Fill,
                v => (Brush)(v
                    ? new SolidColorBrush(Color.FromRgb(32, 147, 0))
                    : new SolidColorBrush(Color.FromRgb(213, 10, 10)))).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.IsInUse, vw => vw.ConnectionString.Foreground,
                v => (Brush)(v
                    ? new SolidColorBrush(Color.FromRgb(32, 147, 0))
                    : new SolidColorBrush(Color.FromRgb(213, 10, 10)))).DisposeWith(d);
            // FindResource searches the element tree and application resources and throws if the
            // chosen key is not found.
            this.OneWayBind(ViewModel, vm => vm.IsInUse, vw => vw.DisplayIcon.Source,
                v => v ? FindResource("MonitorActiveIcon") : FindResource("MonitorInActiveIcon")).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.ConnectionStatus, vw => vw.ConnectionString.Text).DisposeWith(d);
        });
    }
}
