/*
 * Code-behind for the conductor settings panel. When the view activates, it shows the view model's
 * install directory, two-way binds the auto-start delay and auto-start flag to their inputs, and
 * sends browse-button clicks to the view model's directory command. Each binding is tied to the
 * activation scope.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;

namespace PB_Menu.Views
{
    /// <summary>
    /// ConductorConfigurationView.xaml 的互動邏輯
    /// </summary>
    public partial class ConductorConfigurationView : ReactiveUserControl<ConductorConfigurationViewModel>
    {

        public ConductorConfigurationView()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                // One-way, so the path box never writes back to the view model and changes only
                // from the view model side.
                this.OneWayBind(ViewModel, vm => vm.InstallDirectoryPath, vw => vw.InstallationPath.Text)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.ConductorAutoStartDelay, vw => vw.AutoStartDelayInput.Value)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.ConductorAutoStartEnabled, vw => vw.AutoStartCheckBox.IsChecked)
                    .DisposeWith(d);

                this.BindCommand(ViewModel, vm => vm.BrowseDirectoryCommand, vw => vw.BrowseButton)
                    .DisposeWith(d);
            });
        }
    }
}
