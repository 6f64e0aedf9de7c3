/*
 * Wires the configuration panel's controls to its view model with ReactiveUI bindings that are
 * created each time the control activates and disposed through the activation's disposable set
 * when it deactivates. The install path, version list and mode list flow one way from the view
 * model. The selected version, mode, domain, auto-start flag and delay, and process-check flag
 * bind both ways. The browse button runs the view model's directory command.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;
using CheckBox = System.Windows.Controls.CheckBox;
using ComboBox = System.Windows.Controls.ComboBox;
using TextBox = System.Windows.Controls.TextBox;
using System.Text.RegularExpressions;
namespace PB_Menu.Views;

/// <summary>
///     PandorasBoxConfigurationView.xaml 的交互逻辑
/// </summary>
public partial class PandorasBoxConfigurationView
    : ReactiveUserControl<PandorasBoxConfigurationViewModel>
{
    public PandorasBoxConfigurationView()
    {
        InitializeComponent();
        this.WhenActivated(d =>
        {
            this.OneWayBind(ViewModel, vm => vm.InstallDirectoryPath, vw => vw.InstallationPath.Text)
                .DisposeWith(d);

            this.OneWayBind(ViewModel, vm => vm.InstalledPbVersions, vw => vw.PathSelection.ItemsSource)
                .DisposeWith(d);

            this.Bind(ViewModel, vm => vm.SelectedPbVersion, vw => vw.PathSelection.SelectedItem)
              .DisposeWith(d);

            this.OneWayBind(ViewModel, vm => vm.PbModes, vw => vw.ModeChoice.ItemsSource)
                .DisposeWith(d);

            this.Bind(ViewModel, vm => vm.PbMode, vw => vw.ModeChoice.SelectedItem)
                .DisposeWith(d);

            this.Bind(ViewModel, vm => vm.Domain, vw => vw.DomainInput.Text)
                .DisposeWith(d);

            this.Bind(ViewModel, vm => vm.AutoStart, vw => vw.AutoStartCheckBox.IsChecked)
              .DisposeWith(d);
            this.Bind(ViewModel, vm => vm.AutoStartDelay, vw => vw.AutoStartDelayInput.Value)
              .DisposeWith(d);

            this.Bind(ViewModel, vm => vm.IsCheckProcessEnable, vw => vw.CheckProcessCheckBox.IsChecked)
              .DisposeWith(d);

            this.BindCommand(ViewModel, vm=> vm.BrowseDirectoryCommand, vw => vw.BrowseButton)
                .DisposeWith(d);

            // Marks the typed text as handled when it holds any non-digit, so it never reaches
            // DomainInput; typing "7" passes, while "a" or "7a" is dropped.
            DomainInput.PreviewTextInput += (s, e) =>
            {
                var regex = new Regex("[^0-9]+");
                e.Handled = regex.IsMatch(e.Text);
            };

        });
    }
}
