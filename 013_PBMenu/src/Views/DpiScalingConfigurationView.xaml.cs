/*
 * Shows an on/off choice for DPI scaling, bound both ways to the view model, and a button whose
 * click handler asks the view model to reset scaling.
 */
using System.Reactive.Disposables;
using System.Windows;
using PB_Menu.ViewModels;
using ReactiveUI;

namespace PB_Menu.Views;

/// <summary>
/// Interaction logic for DpiScalingConfigurationView.xaml
/// </summary>
public partial class DpiScalingConfigurationView : ReactiveUserControl<DpiScalingConfigurationViewModel>
{
    public DpiScalingConfigurationView()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            this.OneWayBind(ViewModel, vm => vm.Choices, vw => vw.EnableChoice.ItemsSource).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.IsEnabled, vw => vw.EnableChoice.SelectedItem).DisposeWith(d);
        });
    }
    
    private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
    {
        // A click does nothing until a view model is attached and the choice is not Off.
        if (ViewModel == null || ViewModel.IsEnabled == OnOffChoice.Off)
        {
            return;
        }

        ViewModel?.ResetDpiScaling();
    }
}
