/*
 * Connects a ReactiveUI user control to its view model so that four adapter pickers and four drive
 * pickers each show a shared list and keep their own selection. All bindings are created inside
 * the activation block and released together when the view deactivates.
 */
using PB_Menu.ViewModels;

using ReactiveUI;

using System.Reactive.Disposables;

namespace PB_Menu.Views
{
  public partial class InfoSectionConfigurationView : ReactiveUserControl<InfoSectionConfigurationViewModel>
  {
    public InfoSectionConfigurationView()
    {
      InitializeComponent();
      // Each binding is passed to DisposeWith(d), so deactivation removes it and a later
      // activation does not stack duplicate subscriptions.
      this.WhenActivated(d =>
      {
        // One-way binding: the four adapter boxes all read the same Adapters list, and the view
        // never writes it back.
        this.OneWayBind(ViewModel, vm => vm.Adapters, vw => vw.Adapter1.ItemsSource)
            .DisposeWith(d);
        // Two-way binding: picking an item sets SelectedAdapter1, and setting that property in the
        // view model changes the box.
        this.Bind(ViewModel, vm => vm.SelectedAdapter1, vw => vw.Adapter1.SelectedItem)
            .DisposeWith(d);

        this.OneWayBind(ViewModel, vm => vm.Adapters, vw => vw.Adapter2.ItemsSource)
            .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.SelectedAdapter2, vw => vw.Adapter2.SelectedItem)
            .DisposeWith(d);

        this.OneWayBind(ViewModel, vm => vm.Adapters, vw => vw.Adapter3.ItemsSource)
            .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.SelectedAdapter3, vw => vw.Adapter3.SelectedItem)
            .DisposeWith(d);

        this.OneWayBind(ViewModel, vm => vm.Adapters, vw => vw.Adapter4.ItemsSource)
            .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.SelectedAdapter4, vw => vw.Adapter4.SelectedItem)
            .DisposeWith(d);

        // The drive boxes follow the same pattern: they share DriveInfos but each has its own
        // selection property.
        this.OneWayBind(ViewModel, vm => vm.DriveInfos, vw => vw.Drive1.ItemsSource)
           .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.SelectedDrive1, vw => vw.Drive1.SelectedItem)
            .DisposeWith(d);

        this.OneWayBind(ViewModel, vm => vm.DriveInfos, vw => vw.Drive2.ItemsSource)
           .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.SelectedDrive2, vw => vw.Drive2.SelectedItem)
            .DisposeWith(d);

        this.OneWayBind(ViewModel, vm => vm.DriveInfos, vw => vw.Drive3.ItemsSource)
           .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.SelectedDrive3, vw => vw.Drive3.SelectedItem)
            .DisposeWith(d);

        this.OneWayBind(ViewModel, vm => vm.DriveInfos, vw => vw.Drive4.ItemsSource)
           .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.SelectedDrive4, vw => vw.Drive4.SelectedItem)
            .DisposeWith(d);

      });
    }
  }
}
