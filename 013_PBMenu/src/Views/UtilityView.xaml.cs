/*
 * Shows a panel of utility buttons and, each time the control is activated, binds every button to
 * a command on its UtilityViewModel. Each binding is tied to that activation and disposed when the
 * control is deactivated, so repeated activations do not stack duplicate bindings.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using PB_Menu.ViewModels;
using PB_Menu.Views.MenuItemButton;
using ReactiveUI;

namespace PB_Menu.Views
{
    public partial class UtilityView : ReactiveUserControl<UtilityViewModel>
    {
        public UtilityView()
        {
            // The generated fields such as WarperButton are only set here, so this must run before
            // the activation block reads them.
            InitializeComponent();

            // This block runs on every activation. Disposables added to d are released on
            // deactivation.
            this.WhenActivated(d =>
            {
                // Bind all utility buttons to their commands
                this.BindCommand(ViewModel, vm => vm.RunWarperCommand,          v => v.WarperButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.RunMatrixPatcherCommand,   v => v.MatrixPatcherButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.RunImageConverterCommand,  v => v.ImageConverterButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.RunSplitterCommand,        v => v.SplitterButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.RunDomeMasterCommand,      v => v.DomeMasterButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.RunArtNetMonitorCommand,   v => v.ArtNetMonitorButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.RunValvoVioCommand,   v => v.ValvoVioButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.RunDongleReadoutToolCommand, v => v.DongleReadoutButton).DisposeWith(d);
                
                // BindCommand also ties each button's enabled state to the command's CanExecute.
                this.BindCommand(ViewModel, vm => vm.ShowWindowsTaskManagerCommand, v => v.TaskManagerButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.KillPandorasBoxCommand,        v => v.KillPandorasBoxButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.KillWidgetDesignerCommand,     v => v.KillWidgetDesignerButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.KillMystiqueCommand,           v => v.KillMystiqueButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.KillConductorCommand,          v => v.KillConductorButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.OpenLogsCommand,               v => v.LogFilesButton).DisposeWith(d);

                // Like the others, the back button's binding ends when the control is deactivated.
                this.BindCommand(ViewModel, vm => vm.HideUtilityCommand, vw => vw.BackButton).DisposeWith(d);
            });
        }
    }
}
