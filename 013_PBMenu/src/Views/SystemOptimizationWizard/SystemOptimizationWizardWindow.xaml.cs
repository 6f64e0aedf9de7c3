/*
 * Code-behind for the optimization wizard window: on activation it wires commands and one-way
 * bindings from the view model to the buttons, task list and log box, and hands the view model a
 * callback that shows a modal reboot prompt. Closing the window calls SaveLogIfNeeded(false) and
 * then ResetIfApplicable on the view model.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows;

namespace PB_Menu.Views.SystemOptimizationWizard
{
    /// <summary>
    /// Interaction logic for SystemOptimizationWizardWindow.xaml
    /// </summary>
    public partial class SystemOptimizationWizardWindow : ReactiveWindow<SystemOptimizationWizardViewModel>
    {
        public SystemOptimizationWizardWindow()
        {
            InitializeComponent();

            // Bindings are disposed when the window deactivates, so they exist only while it is
            // active.
            this.WhenActivated(disposables =>
            {
                this.BindCommand(ViewModel, vm => vm.OpenHelpCommand, v => v.OpenHelpLink)
                    .DisposeWith(disposables);
                this.BindCommand(ViewModel, vm => vm.StartCommand, v => v.ContinueButton)
                    .DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.StartEnabled, v => v.ContinueButton.IsEnabled)
                    .DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.CanStart, v => v.CloseWizardButton.IsEnabled)
                    .DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.Tasks, v => v.TasksListBox.ItemsSource)
                    .DisposeWith(disposables);
                this.OneWayBind(ViewModel, vm => vm.CombinedLog, v => v.LogTextBox.Text)
                    .DisposeWith(disposables);

                // Assigned on each activation, replacing any earlier delegate.
                ViewModel.PromptReboot = PromptReboot;
            });

            Closing += (sender, args) =>
            {
                // Null-conditional calls skip both steps if no view model was ever set.
                ViewModel?.SaveLogIfNeeded(false);
                ViewModel?.ResetIfApplicable();
            };

            CloseWizardButton.Click += (sender, args) => Close();
        }

        private void PromptReboot()
        {
            var rebootPrompt = new SystemOptimizationRebootPrompt();
            rebootPrompt.ShowDialog();
        }
    }
}
