/*
 * Binds the display-configuration view model to this view's controls for as long as the view is
 * active. The single-GPU, dual-GPU and EDID hosts receive their sub-view-models and are shown only
 * while those exist. IsGpuSupported shows the four action buttons and hides OpenNvidiaGrid
 * together. Four buttons are bound to commands, and two of them share the open-settings command.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using ReactiveUI;

namespace PB_Menu.Views;

public partial class WpfDisplayConfigurationView : ReactiveUserControl<PB_Menu.ViewModels.WpfDisplayConfigurationViewModel>
{
    public WpfDisplayConfigurationView()
    {
        InitializeComponent();

        // WhenActivated runs this block on each activation and disposes everything added to d on
        // deactivation, so no binding outlives the active period.
        this.WhenActivated(d =>
        {
            // Bind Single GPU visibility
            this.Bind(
                    ViewModel,
                    vm => vm.SingleGpuViewModel,
                    vw => vw.SingleGpuHost.ViewModel)
                .DisposeWith(d);
            // Null collapses the host so it takes no layout space; any non-null view model makes
            // it visible. The dual-GPU and EDID hosts below follow the same rule.
            this.OneWayBind(
                    ViewModel,
                    vm => vm.SingleGpuViewModel,
                    vw => vw.SingleGpuHost.Visibility,
                    v => v == null
                        ? Visibility.Collapsed
                        : Visibility.Visible)
                .DisposeWith(d);

            // Bind Dual GPU visibility
            this.Bind(
                    ViewModel,
                    vm => vm.DualGpuViewModel,
                    vw => vw.DualGpuHost.ViewModel)
                .DisposeWith(d);
            this.OneWayBind(
                    ViewModel,
                    vm => vm.DualGpuViewModel,
                    vw => vw.DualGpuHost.Visibility,
                    v => v == null
                        ? Visibility.Collapsed
                        : Visibility.Visible)
                .DisposeWith(d);
            // This is the inverse of the host rule: when a dual-GPU view model exists the checkbox
            // is collapsed, and when there is none it is visible.
            this.OneWayBind(
                    ViewModel,
                    vm => vm.DualGpuViewModel,
                    vw => vw.UseMosaicCheckBox.Visibility,
                    v => v != null
                        ? Visibility.Collapsed
                        : Visibility.Visible)
                .DisposeWith(d);

            // Bind Edid Control visibility
            this.OneWayBind(
                    ViewModel,
                    vm => vm.EdidControlViewModel,
                    vw => vw.EdidControlHost.Visibility,
                    v => v == null
                        ? Visibility.Collapsed
                        : Visibility.Visible)
                .DisposeWith(d);

            // For false this uses Hidden rather than Collapsed, so the checkbox keeps its layout
            // space while it is not shown.
            this.OneWayBind(
                    ViewModel,
                    vm => vm.IsUseMosaicVisible,
                    vw => vw.UseMosaicCheckBox.Visibility,
                    v => v ? Visibility.Visible : Visibility.Hidden)
                .DisposeWith(d);

            // The Reset, Rescan, Apply and open-settings buttons share this mapping: visible only
            // when IsGpuSupported is true, collapsed otherwise.
            this.OneWayBind(
                    ViewModel,
                    vm => vm.IsGpuSupported,
                    vw => vw.ResetDisplayConfigButton.Visibility,
                    v => v ? Visibility.Visible : Visibility.Collapsed)
                .DisposeWith(d);

            this.OneWayBind(
                    ViewModel,
                    vm => vm.IsGpuSupported,
                    vw => vw.RescanDisplayConfigButton.Visibility,
                    v => v ? Visibility.Visible : Visibility.Collapsed)
                .DisposeWith(d);

            this.OneWayBind(
                    ViewModel,
                    vm => vm.IsGpuSupported,
                    vw => vw.ApplyDisplayConfigButton.Visibility,
                    v => v ? Visibility.Visible : Visibility.Collapsed)
                .DisposeWith(d);

            this.OneWayBind(
                    ViewModel,
                    vm => vm.IsGpuSupported,
                    vw => vw.OpenNvidiaSettingsButton.Visibility,
                    v => v ? Visibility.Visible : Visibility.Collapsed)
                .DisposeWith(d);
            
            // This mapping is inverted, so OpenNvidiaGrid is visible only when the GPU is not
            // supported, which is exactly when the four buttons above are collapsed.
            this.OneWayBind(
                    ViewModel,
                    vm => vm.IsGpuSupported,
                    vw => vw.OpenNvidiaGrid.Visibility,
                    v => v ? Visibility.Collapsed : Visibility.Visible)
                .DisposeWith(d);

            // Bind Driver Info text label (two-way)
            this.Bind(
                    ViewModel,
                    vm => vm.DriverInfo,
                    vw => vw.NvidiaDriverInfoLabel.Text)
                .DisposeWith(d);

            // Bind CheckBox `IsMosaic` (two-way)
            this.Bind(
                    ViewModel,
                    vm => vm.IsMosaic,
                    vw => vw.UseMosaicCheckBox.IsChecked)
                .DisposeWith(d);

            // Keep sub-ViewModels in sync
            this.Bind(
                    ViewModel,
                    vm => vm.EdidControlViewModel,
                    vw => vw.EdidControlHost.ViewModel)
                .DisposeWith(d);
            
            // BindCommand sets each button's Command, so the button also follows the command's
            // CanExecute for its enabled state.
            this.BindCommand(
                    ViewModel,
                    vm => vm.ResetCommand,
                    vw => vw.ResetDisplayConfigButton)
                .DisposeWith(d);
            this.BindCommand(
                    ViewModel,
                    vm => vm.RescanCommand,
                    vw => vw.RescanDisplayConfigButton)
                .DisposeWith(d);
            this.BindCommand(
                    ViewModel,
                    vm => vm.ApplyCommand,
                    vw => vw.ApplyDisplayConfigButton)
                .DisposeWith(d);
            this.BindCommand(
                    ViewModel,
                    vm => vm.OpenNvidiaSettingsCommand,
                    vw => vw.OpenNvidiaSettingsButton)
                .DisposeWith(d);
            // A second button is bound to the same command, so both buttons trigger one action.
            // OpenNvidiaSettingsButtonOnly gets no visibility binding here.
            this.BindCommand(
                    ViewModel,
                    vm => vm.OpenNvidiaSettingsCommand,
                    vw => vw.OpenNvidiaSettingsButtonOnly)
                .DisposeWith(d);
        });
    }
}
