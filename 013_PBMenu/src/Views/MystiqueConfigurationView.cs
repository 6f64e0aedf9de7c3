/*
 * Connects the Mystique settings panel to MystiqueConfigurationViewModel while the control is
 * active. The install path and the list of installed versions flow one way into the view. The
 * selected version, auto-start delay and auto-start flag are two-way, so user edits write straight
 * back to the view model. All bindings share the activation scope and are removed on deactivation.
 */
using System.CodeDom.Compiler;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

using PB_Menu.ViewModels;

using ReactiveUI;

namespace PB_Menu.Views
{
    /// <summary>
    /// Interaction logic for MystiqueConfigurationView.xaml
    /// </summary>
    public partial class MystiqueConfigurationView : ReactiveUserControl<MystiqueConfigurationViewModel>
    {

        #region Public Constructors

        public MystiqueConfigurationView()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                this.OneWayBind(this.ViewModel,
                                vm => vm.InstallDirectoryPath,
                                vw => vw.InstallationPath.Text)
                    .DisposeWith(d);

                this.OneWayBind(this.ViewModel,
                                vm => vm.InstalledMystiqueVersions,
                                vw => vw.PathSelection.ItemsSource)
                    .DisposeWith(d);

                // Bound after ItemsSource, so the list is already filled when the view model's
                // current selection is first pushed into SelectedItem.
                this.Bind(this.ViewModel,
                          vm => vm.SelectedMystiqueVersion,
                          vw => vw.PathSelection.SelectedItem)
                    .DisposeWith(d);

                this.Bind(this.ViewModel,
                          vm => vm.MystiqueAutoStartDelay,
                          vw => vw.AutoStartDelayInput.Value)
                    .DisposeWith(d);

                this.Bind(this.ViewModel,
                          vm => vm.MystiqueAutoStartEnabled,
                          vw => vw.AutoStartCheckBox.IsChecked)
                    .DisposeWith(d);

                // Clicking BrowseButton runs the command, and the button's enabled state follows
                // whether the command can execute.
                this.BindCommand(this.ViewModel,
                                 vm => vm.BrowseDirectoryCommand,
                                 vw => vw.BrowseButton)
                    .DisposeWith(d);
            });
        }

        #endregion Public Constructors

    }

}
