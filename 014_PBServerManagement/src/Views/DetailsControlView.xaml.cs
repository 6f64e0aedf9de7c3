/*
 * Shows a selected server's details by one-way binding view model properties to named controls
 * each time the view is activated. Every binding is added to the activation's disposable, so all
 * of them are torn down when the view deactivates and rebuilt on the next activation. This keeps
 * the view from holding subscriptions to an earlier view model. A single NoContent flag hides or
 * shows five content sections together. Scalar values fill text blocks, and three collections feed
 * list controls directly.
 */
using PB_ServerManagement.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows;

namespace PB_ServerManagement.Views
{
    public partial class DetailsControlView
    {
        public DetailsControlView()
        {
            // InitializeComponent must run first, because the binding selectors below reach the
            // named controls it creates.
            this.InitializeComponent();

            // This block runs on each activation, and d collects the bindings so that deactivation
            // disposes them.
            this.WhenActivated(d =>
            {
                // The converter maps NoContent true to Collapsed and false to Visible, so the
                // network section disappears when no details are loaded; the four bindings after
                // it repeat this for the disk, output, software and misc sections.
                this.OneWayBind(ViewModel,
                    vm => vm.NoContent,
                    v => v.NetworkContent.Visibility,
                    v => v ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.NoContent,
                    v => v.DiskSpaceContent.Visibility,
                    v => v ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.NoContent,
                    v => v.OutputContent.Visibility,
                    v => v ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.NoContent,
                    v => v.SoftwareContent.Visibility,
                    v => v ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.NoContent,
                    v => v.MiscContent.Visibility,
                    v => v ? Visibility.Collapsed : Visibility.Visible)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.ComputerName,
                    v => v.ComputerName.Text)
                    .DisposeWith(d);

                // The header prefixes the alias, so an alias of "Node1" is displayed as
                // "Properties: Node1".
                this.OneWayBind(ViewModel,
                    vm => vm.Alias,
                    v => v.HeaderText.Text,
                    v => $"Properties: {v}")
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.OsVersion,
                    v => v.OsVersion.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.AvailableMemory,
                    v => v.AvailableMemory.Text)
                    .DisposeWith(d);

                // Notes flow only from the view model to the text box, so edits typed into
                // NotesTextBox are not written back by this binding.
                this.OneWayBind(ViewModel,
                    vm => vm.Notes,
                    v => v.NotesTextBox.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.GpuName,
                    v => v.GpuName.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.DriverVersion,
                    v => v.DriverVersion.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.MosaicActivated,
                    v => v.MosaicActivated.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.DpiScalingForced,
                    v => v.DpiScalingForced.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.PbVersion,
                    v => v.PbVersion.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.PbStatus,
                    v => v.PbStatus.Text)
                    .DisposeWith(d);

                // PbFps is bound to the control named PbFbs.
                this.OneWayBind(ViewModel,
                    vm => vm.PbFps,
                    v => v.PbFbs.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.WdVersion,
                    v => v.WdVersion.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.WdStatus,
                    v => v.WdStatus.Text)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.MenuVersion,
                    v => v.MenuVersion.Text)
                    .DisposeWith(d);

                // ItemsSource receives the collection object itself, so the list follows added or
                // removed items only if that collection raises change notifications.
                this.OneWayBind(ViewModel,
                    vm => vm.NetworkDetails,
                    v => v.NetworkDetails.ItemsSource)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.Outputs,
                    v => v.Outputs.ItemsSource)
                    .DisposeWith(d);

                this.OneWayBind(ViewModel,
                    vm => vm.DiskDetails,
                    v => v.DiskDetails.ItemsSource)
                    .DisposeWith(d);
            });
        }
    }
}
