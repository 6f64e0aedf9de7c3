/*
 * Ties an adapter combo box and an IP text box to the view model, keeping the chosen adapter and
 * the typed address in two-way sync.
 */
using System.Reactive.Disposables;

using ReactiveUI;

using PB_ServerManagement.ViewModels;

namespace PB_ServerManagement.Views
{
    public partial class AdapterControlView : ReactiveUserControl<AdapterControlViewModel> 
    {
        public AdapterControlView()
        {
            InitializeComponent();

            // The bindings live only while the view is active, and DisposeWith tears them down on
            // deactivation.
            this.WhenActivated(
                d =>
                {
                    this.OneWayBind(ViewModel, vm => vm.Adapters, vw => vw.IpChoice.ItemsSource)
                        .DisposeWith(d);
                    this.Bind(ViewModel, vm => vm.SelectedAdapter, vw => vw.IpChoice.SelectedItem)
                        .DisposeWith(d);
                    this.Bind(ViewModel, vm => vm.SelectedIpAddress, vw => vw.IpText.Text)
                        .DisposeWith(d);
                }
            );
        }
    }
}
