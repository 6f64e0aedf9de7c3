/*
 * Fills the EnableChoice list from the view model's Choices and binds its selected item both ways
 * to IsEnabled, so a pick writes back and view-model changes move the selection.
 */
using System.Windows.Controls;
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;

namespace PB_Menu.Views;

/// <summary>
///     RemotingConfigurationView.xaml 的交互逻辑
/// </summary>
public partial class RemotingConfigurationView
    : ReactiveUserControl<RemotingConfigurationViewModel>
{
    public RemotingConfigurationView()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            this.OneWayBind(ViewModel, vm => vm.Choices, vw => vw.EnableChoice.ItemsSource)
                .DisposeWith(d);
            
            // Disposed with the activation like the list binding above.
            this.Bind(ViewModel, vm => vm.IsEnabled, vw => vw.EnableChoice.SelectedItem)
              .DisposeWith(d);
        });
    }
}
