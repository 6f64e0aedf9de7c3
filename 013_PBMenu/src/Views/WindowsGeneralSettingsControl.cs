/*
 * Assembles the general Windows settings page from child panels and one command. On activation, it
 * wires the optimization wizard button to its command and binds the auto-login, updates, DPI
 * scaling and UAC view models two-way to the ViewModel properties of their child controls. Every
 * binding is disposed with the activation scope.
 */
using PB_Menu.ViewModels;

using ReactiveUI;

using System.CodeDom.Compiler;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

namespace PB_Menu.Views
{
    /// <summary>
    /// Interaction logic for WindowsGeneralSettingsControl.xaml
    /// </summary>
    public partial class WindowsGeneralSettingsControl : ReactiveUserControl<WindowsGeneralConfigurationViewModel>
    {

        #region Public Constructors

        public WindowsGeneralSettingsControl()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                // Clicking the button executes the command, and the button is enabled only while
                // the command can execute.
                this.BindCommand(this.ViewModel,
                                 vm => vm.OpenSystemOptimizationWizardCommand,
                                 vw => vw.SystemOptimizationWizardButton)
                    .DisposeWith(d);

                this.Bind(this.ViewModel,
                          vm => vm.AutoUserLoginViewModel,
                          vw => vw.AutoUserLogin.ViewModel)
                    .DisposeWith(d);

                this.Bind(this.ViewModel,
                          vm => vm.WindowsUpdatesViewModel,
                          vw => vw.WindowsSearchModeViewHost.ViewModel)
                    .DisposeWith(d);

                this.Bind(this.ViewModel,
                          vm => vm.DpiScalingViewModel,
                          vw => vw.DpiScalingViewHost.ViewModel)
                    .DisposeWith(d);

                this.Bind(this.ViewModel,
                          vm => vm.UacViewModel,
                          vw => vw.UacViewHost.ViewModel)
                    .DisposeWith(d);
            });
        }

        #endregion Public Constructors

    }

}
