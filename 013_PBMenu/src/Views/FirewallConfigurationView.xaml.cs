/*
 * While the control is active, three combo boxes each list the view model's shared Choices and
 * two-way bind their selected item to IsPrivateEnabled, IsDomainEnabled or IsPublicEnabled, so
 * picking an entry sets that property and property changes move the selection.
 */
using ReactiveUI;
using System.Windows.Controls;
using PB_Menu.ViewModels;
using System.Reactive.Disposables;

namespace PB_Menu.Views
{
    public partial class FirewallConfigurationView : ReactiveUserControl<FirewallConfigurationViewModel>
    {
        public FirewallConfigurationView()
        {
            InitializeComponent();
            // Every binding is added to d, so all of them are disposed when the view deactivates
            // and rebuilt on the next activation.
            this.WhenActivated(d =>
            {
                this.OneWayBind(ViewModel, vm => vm.Choices, vw => vw.PrivateEnableChoice.ItemsSource).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.IsPrivateEnabled, vw => vw.PrivateEnableChoice.SelectedItem).DisposeWith(d);

                this.OneWayBind(ViewModel, vm => vm.Choices, vw => vw.DomainEnableChoice.ItemsSource).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.IsDomainEnabled, vw => vw.DomainEnableChoice.SelectedItem).DisposeWith(d);

                this.OneWayBind(ViewModel, vm => vm.Choices, vw => vw.PublicEnableChoice.ItemsSource).DisposeWith(d);
                this.Bind(ViewModel, vm => vm.IsPublicEnabled, vw => vw.PublicEnableChoice.SelectedItem).DisposeWith(d);
            });
        }
    }
}
