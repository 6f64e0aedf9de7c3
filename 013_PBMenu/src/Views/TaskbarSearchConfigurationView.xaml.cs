/*
 * Fills the EnableChoice list from the view model's Choices and binds its selected item both ways
 * to Mode, not to an on/off flag. Both bindings last only while the control is active.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows.Controls;

namespace PB_Menu.Views;

/// <summary>
///     TaskbarSearchConfigurationView.xaml 的交互逻辑
/// </summary>
public partial class TaskbarSearchConfigurationView
    : ReactiveUserControl<TaskbarSearchConfigurationViewModel>
{
    public TaskbarSearchConfigurationView()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            this.OneWayBind(ViewModel, vm => vm.Choices, vw => vw.EnableChoice.ItemsSource)
                .DisposeWith(d);

            this.Bind(ViewModel, vm => vm.Mode, vw => vw.EnableChoice.SelectedItem)
                .DisposeWith(d);
        });
    }
}
