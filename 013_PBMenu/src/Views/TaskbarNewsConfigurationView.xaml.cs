/*
 * While the control is active, one combo box lists the view model's Choices and two-way binds its
 * selected item to Mode, so picking an entry sets Mode and Mode changes move the selection.
 */
using ReactiveUI;
using System.Windows.Controls;
using PB_Menu.ViewModels;
using System.Reactive.Disposables;

namespace PB_Menu.Views
{
    public partial class TaskbarNewsConfigurationView : ReactiveUserControl<TaskbarNewsConfigurationViewModel>
    {
        public TaskbarNewsConfigurationView()
        {
            InitializeComponent();
            this.WhenActivated(d =>
            {
                this.OneWayBind(ViewModel, vm => vm.Choices, vw => vw.EnableChoice.ItemsSource).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.Mode, vw => vw.EnableChoice.SelectedItem).DisposeWith(d);
            });
        }
    }
}
