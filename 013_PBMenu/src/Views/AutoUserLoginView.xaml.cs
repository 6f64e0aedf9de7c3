/*
 * Shows an on/off choice list bound to its view model and reports each selection change to the
 * view model's SelectionChanged method.
 */
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using PB_Menu.ViewModels;
using ReactiveUI;

namespace PB_Menu.Views
{
  public partial class AutoUserLoginView
  {
    public AutoUserLoginView()
    {
      InitializeComponent();

      this.WhenActivated(d =>
      {
        this.OneWayBind(ViewModel, vm => vm.Choices, vw => vw.EnableChoice.ItemsSource).DisposeWith(d);
        this.Bind      (ViewModel, vm => vm.IsEnabled, vw => vw.EnableChoice.SelectedItem).DisposeWith(d);
      });

      // Subscribed in the constructor, outside activation, so it can fire before a ViewModel is
      // assigned; the null check drops those changes, and the selected item is cast to
      // OnOffChoice.
      EnableChoice.SelectionChanged += (sender, args) =>
                                       {
                                         if (ViewModel==null) return;
                                         ViewModel?.SelectionChanged((OnOffChoice) EnableChoice.SelectedItem);
                                       };
    }
  }
}
