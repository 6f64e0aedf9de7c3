/*
 * Code-behind that lists the custom application entries. When the view activates, the list's items
 * come one-way from the view model's CustomAppVms collection, and that binding is released when
 * the view deactivates.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;

namespace PB_Menu.Views
{
    /// <summary>
    /// CustomAppConfigurationView.xaml 的互動邏輯
    /// </summary>
    public partial class CustomAppConfigurationView : ReactiveUserControl<CustomAppConfigurationViewModel>
    {
        public CustomAppConfigurationView()
        {
            InitializeComponent();

            this.WhenActivated(d =>
            {
                this.OneWayBind(ViewModel, vm => vm.CustomAppVms, vw => vw.CustomAppsList.ItemsSource)
                    .DisposeWith(d);
            });
        }
    }
}
