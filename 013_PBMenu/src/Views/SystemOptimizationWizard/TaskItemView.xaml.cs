using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;

namespace PB_Menu.Views.SystemOptimizationWizard
{
    /// <summary>
    /// One task of the wizard's list: ticked to run it, with its name and status.
    /// </summary>
    public partial class TaskItemView : ReactiveUserControl<TaskItemViewModel>
    {
        public TaskItemView()
        {
            InitializeComponent();
            this.WhenActivated(d =>
            {
                this.Bind(ViewModel, vm => vm.IsSelected, vw => vw.SelectedCheckBox.IsChecked).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.TaskName, vw => vw.NameText.Text).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.StatusDescription, vw => vw.StatusText.Text).DisposeWith(d);
            });
        }
    }
}
