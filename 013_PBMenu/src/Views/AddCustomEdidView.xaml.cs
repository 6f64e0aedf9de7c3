/*
 * Dialog for saving a custom EDID: it binds a description box and a list of display configurations
 * to its view model, and runs the save command from the Save button, closing only when the save
 * completes without throwing.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using PB_Menu.ViewModels;
using ReactiveUI;

namespace PB_Menu.Views
{
  public partial class AddCustomEdidView
  {
    public AddCustomEdidView()
    {
      InitializeComponent();

      this.WhenActivated(d =>
                         {
                           // Two-way, so typed text and the chosen list item flow back into the
                           // view model.
                           this.Bind       (ViewModel, vm => vm.Description, vw => vw.Description.Text).DisposeWith(d);
                           this.Bind       (ViewModel, vm => vm.SelectedConfiguration, vw => vw.EdidList.SelectedItem)
                             .DisposeWith(d);
                           this.OneWayBind (ViewModel, vm => vm.DisplayConfigurations, vw => vw.EdidList.ItemsSource)
                             .DisposeWith(d);

                           // A failed save is observed here, so ReactiveUI's default handler does
                           // not rethrow it on the dispatcher.
                           ViewModel.SaveEdidCommand.ThrownExceptions.Subscribe(_ => { }).DisposeWith(d);

                           // Awaiting Execute turns a failed save into an exception here; Close
                           // runs only after success, and the empty catch leaves the dialog open.
                           SaveButton.Click += async (s, e) =>
                                               {
                                                 try
                                                 {
                                                   await ViewModel.SaveEdidCommand.Execute();
                                                   Close();
                                                 }
                                                 catch (Exception)
                                                 {
                                                 }
                                               };
                         });
    }
  }
}
