/*
 * Connects a WPF settings panel to its ReactiveUI view model. Read-only bindings fill in the
 * install path and the version and mode lists. Two-way bindings send the user's edits back to the
 * view model, and two buttons run browse commands. Every binding exists only while the view is
 * active.
 */
using System.Reactive.Disposables;
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Linq;
using System.Windows;
using PB_Menu.Util.Models;

namespace PB_Menu.Views
{
    public partial class WidgetDesignerConfigurationView
    {
        public WidgetDesignerConfigurationView()
        {
            InitializeComponent();
            // This lambda runs on each activation. DisposeWith(d) ties every binding to that
            // activation, so the bindings are removed on deactivation and built again on the next
            // activation. A reused view therefore never stacks duplicate subscriptions.
            this.WhenActivated(d =>
            {
                this.OneWayBind(ViewModel, vm => vm.InstallDirectoryPath, vw => vw.InstallationPath.Text).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.InstalledWdVersions, vw => vw.PathSelection.ItemsSource).DisposeWith(d);
                // This binding works both ways: picking an entry writes SelectedWdVersion, and a
                // change in the view model moves the selection.
                this.Bind(ViewModel, vm => vm.SelectedWdVersion, vw => vw.PathSelection.SelectedItem).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.WdAutoStartDelay, vw => vw.AutoStartDelayInput.Value).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.WdAutoStartEnabled, vw => vw.AutoStartCheckBox.IsChecked).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.IsWdViewerMode, vw => vw.ViewerModeCheckbox.IsChecked).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.EnsureWdSingleInstance, vw => vw.SingleInstanceCheckbox.IsChecked).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.WdMode, vw => vw.WdModeChoice.SelectedItem).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.Modes, vw => vw.WdModeChoice.ItemsSource).DisposeWith(d);
                // IsVersion4 chooses which mode list is shown. When it is true, this list
                // collapses and the V4 list below appears. Collapsed frees the layout space, so
                // only one list fills the slot.
                this.OneWayBind(ViewModel, vm => vm.IsVersion4, vw => vw.WdModeChoice.Visibility, v => v ? Visibility.Collapsed : Visibility.Visible).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.WdV4Mode, vw => vw.WdV4ModeChoice.SelectedItem).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.V4Modes, vw => vw.WdV4ModeChoice.ItemsSource).DisposeWith(d);
                this.OneWayBind(ViewModel, vm => vm.IsVersion4, vw => vw.WdV4ModeChoice.Visibility, v => v ? Visibility.Visible : Visibility.Collapsed).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.WdProjectPath, vw => vw.WdProjectPath.Text).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.BrowseDirectoryCommand, vw => vw.BrowseButton).DisposeWith(d);
                this.BindCommand(ViewModel, vm => vm.BrowseWdProjectPathCommand, vw => vw.BrowseWdProjectButton).DisposeWith(d);
            });
        }
    }
}
