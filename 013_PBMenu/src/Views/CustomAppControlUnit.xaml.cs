/*
 * Editor row for one custom application. When the view activates, it two-way binds the item name,
 * app name, path, auto-start flag, delay and icon to their controls. It also wires the browse,
 * icon-browse and remove buttons to the view model's commands. All bindings belong to the
 * activation scope and are disposed together when it ends.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;

namespace PB_Menu.Views
{
    /// <summary>
    /// CustomAppControlUnit.xaml 的互動邏輯
    /// </summary>
    public partial class CustomAppControlUnit : ReactiveUserControl<CustomAppControlUnitViewModel>
    {
        public CustomAppControlUnit()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                this.Bind(ViewModel, vm => vm.ItemName, vw => vw.ItemName.Text)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.AppName, vw => vw.AppName.Text)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.AppPath, vw => vw.AppPath.Text)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.AutoStart, vw => vw.AutoStartCheckBox.IsChecked)
                    .DisposeWith(d);

                // The same AutoStart flag also drives the delay input's IsEnabled, so the delay
                // can be edited only while auto-start is checked.
                this.Bind(ViewModel, vm => vm.AutoStart, vw => vw.Delay.IsEnabled)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.Delay, vw => vw.Delay.Value)
                    .DisposeWith(d);

                // The view model's Icon value feeds the image control's Source directly, in both
                // directions.
                this.Bind(ViewModel, vm => vm.Icon, vw => vw.Icon.Source)
                    .DisposeWith(d);

                this.BindCommand(ViewModel, vm => vm.BrowseDirectoryCommand, vw => vw.BrowseButton)
                    .DisposeWith(d);

                this.BindCommand(ViewModel, vm => vm.BrowseIconCommand, vw => vw.IconBrowseButton)
                    .DisposeWith(d);

                this.BindCommand(ViewModel, vm => vm.RemoveAppCommand, vw => vw.RemoveButton)
                    .DisposeWith(d);
            });
        }
    }
}
