/*
 * Connects the Windows-updates enable list to its view model for as long as the view is active.
 */
using System.Reactive.Disposables;
using System.Windows;
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Windows.Controls;
using PB_Menu.Util.Models;


namespace PB_Menu.Views
{
    public partial class WindowsUpdatesConfigurationView
    {
        public WindowsUpdatesConfigurationView()
        {
            InitializeComponent();
            this.WhenActivated(d =>
            {
                this.OneWayBind(ViewModel, vm => vm.Choices, vw => vw.EnableChoice.ItemsSource).DisposeWith(d);
                // This binding works both ways: the chosen entry of Choices is written to
                // IsEnabled, and changes to IsEnabled move the selection.
                this.Bind(ViewModel, vm => vm.IsEnabled, vw => vw.EnableChoice.SelectedItem).DisposeWith(d);
            }
            );
        }
    }
}
