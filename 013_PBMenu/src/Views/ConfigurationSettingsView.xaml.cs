/*
 * Code-behind for the settings screen. When the view activates, it wraps the view model's
 * configuration items in a collection view grouped by their ConfigurationType property. It keeps
 * the list's selected value in sync with the view model and lets the view model choose which
 * detail view model the host control shows. The back button runs the view model's hide command.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.ComponentModel;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace PB_Menu.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsView.xaml
    /// </summary>
    public partial class ConfigurationSettingsView : ReactiveUserControl<ConfigurationViewModel>
    {
        public ICollectionView ConfigurationItemsViewSource { get; set; }

        public ConfigurationSettingsView()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                // ViewModel is read directly here, so it must already be assigned by the time
                // activation runs.
                ConfigurationItemsViewSource = CollectionViewSource.GetDefaultView(ViewModel.ConfigurationItems);
                // The group key is looked up by property name on each item at runtime.
                ConfigurationItemsViewSource.GroupDescriptions.Add(new PropertyGroupDescription("ConfigurationType"));
                ConfigurationItems.ItemsSource = ConfigurationItemsViewSource;

                this.OneWayBind(ViewModel, vm => vm.ConfigurationItems, vw => vw.ConfigurationItems.ItemsSource)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.SelectedItem, vw => vw.ConfigurationItems.SelectedValue)
                    .DisposeWith(d);

                this.Bind(ViewModel, vm => vm.SelectedItemViewModel, vw => vw.ModelViewHost.ViewModel)
                    .DisposeWith(d);

                this.BindCommand(ViewModel, vm => vm.HideConfigurationCommand, vw => vw.BackButton)
                    .DisposeWith(d);
            });
        }
    }
}
