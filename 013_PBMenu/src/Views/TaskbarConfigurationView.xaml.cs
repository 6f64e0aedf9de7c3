/*
 * Fills the EnableChoice list from the view model's Choices and binds its selected item both ways
 * to IsEnabled. Both bindings are made on activation and disposed on deactivation.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows.Controls;

namespace PB_Menu.Views;

/// <summary>
///     TaskbarConfigurationView.xaml 的交互逻辑
/// </summary>
public partial class TaskbarConfigurationView
    : ReactiveUserControl<TaskbarConfigurationViewModel>
{
    public TaskbarConfigurationView()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            this.OneWayBind(ViewModel, vm => vm.Choices, vw => vw.EnableChoice.ItemsSource)
                .DisposeWith(d);

            this.Bind(ViewModel, vm => vm.IsEnabled, vw => vw.EnableChoice.SelectedItem)
                .DisposeWith(d);
        });
    }
}
