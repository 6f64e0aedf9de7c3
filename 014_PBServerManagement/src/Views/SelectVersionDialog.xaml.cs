/*
 * Runs a ReactiveUI WPF window where the user picks software, a version and start-up settings for
 * the devices held by RemoteSelectionViewModel. All wiring happens on activation: controls are
 * bound to view-model properties, and ApplyAdditionalSettings greys out or locks the Pb and Wd
 * settings panels. IsPandorasBox swaps which of the two panels and version pickers is shown. The
 * device grid reads a shared sorted collection view whose comparer the header click handlers
 * replace. Completing OkCommand, clicking Cancel or any other close raises Closing, which hands
 * the window to the view model's OnClosing.
 */
using Sellaza.Log;
using PB_ServerManagement.ViewModels;
using ReactiveUI;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Sellaza.Core.Models;

namespace PB_ServerManagement.Views
{
  public partial class SelectVersionDialog : ReactiveWindow<RemoteSelectionViewModel>
  {
    /// <summary>
    /// Direction flags for the header click handlers; each holds the direction the next click will
    /// apply, starting false so the first click sorts ascending.
    /// </summary>
    private bool _ipDescending;
    private bool _nameDescending;

    /// <summary>
    /// Only the generated controls exist here; every binding and handler is deferred to
    /// WhenActivated, because ViewModel is read inside it.
    /// </summary>
    public SelectVersionDialog()
    {
      InitializeComponent();

      // Everything added to d is disposed on deactivation, so re-activation rebuilds the bindings
      // instead of stacking them.
      this.WhenActivated(d =>
      {
        // GetDefaultView returns the default view WPF shares for this collection, so the comparer
        // set here also orders the DeviceGrid bound to the same collection below.
        DeviceListViewSource = System.Windows.Data.CollectionViewSource.GetDefaultView(ViewModel.DeviceList) as ListCollectionView;
        DeviceListViewSource.CustomSort = new PbSystemEntityComparerByAddress();

        this.OneWayBind(ViewModel, vm => vm.PbSoftWares, vw => vw.SoftwareChoice.ItemsSource)
          .DisposeWith(d);

        this.Bind(ViewModel, vm => vm.SelectedPbApplication, vw => vw.SoftwareChoice.SelectedItem)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.DeviceList, vw => vw.DeviceGrid.ItemsSource)
          .DisposeWith(d);
        // The empty-list label and the grid get opposite visibility from the same Any() test, so
        // only one of them is shown.
        this.OneWayBind(ViewModel, vm => vm.DeviceList, vw => vw.MessageLabel.Visibility, v =>
            v.Any() ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.DeviceList, vw => vw.DeviceGrid.Visibility, v =>
            v.Any() ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed)
          .DisposeWith(d);
        // Hit-test visibility is switched off rather than enabled state, so the panel ignores the
        // mouse while its labels are dimmed to opacity 0.5 by the bindings that follow.
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.PbSettings.IsHitTestVisible)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.PbModeLabel.Opacity, v => v ? 1 : 0.5)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.ModeChoice.Opacity, v => v ? 1 : 0.5)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.PbDelay.Opacity, v => v ? 1 : 0.5)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.PbDomainInputLabel.Opacity, v => v ? 1 : 0.5)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.DomainInput.IsEnabled)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.PbAutoStartCheckBox.IsEnabled)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.CheckProcessCheckBox.IsEnabled)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.WdModeLabel.Opacity, v => v ? 1 : 0.5)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.WdModeChoice.Opacity, v => v ? 1 : 0.5)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.WdAutoStartCheckBox.IsEnabled)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.WdSettings.IsHitTestVisible)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.ApplyAdditionalSettings, vw => vw.WdDelay.Opacity, v => v ? 1 : 0.5)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.CanExecute, vw => vw.OkButton.IsEnabled)
          .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.SelectedPbVersion, vw => vw.PbVersionSelection.SelectedItem)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.AvailablePbVersions, vw => vw.PbVersionSelection.ItemsSource)
          .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.SelectedWdVersion, vw => vw.WdVersionSelection.SelectedItem)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.AvailableWdVersions, vw => vw.WdVersionSelection.ItemsSource)
          .DisposeWith(d);
        // The four IsPandorasBox bindings come in pairs with opposite converters: true shows the
        // Pb settings and version list and collapses the Wd ones, false does the reverse.
        this.OneWayBind(ViewModel, vm => vm.IsPandorasBox, vw => vw.PbSettings.Visibility, v
          => v ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.IsPandorasBox, vw => vw.WdSettings.Visibility, v
          => v ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.IsPandorasBox, vw => vw.PbVersionSelection.Visibility, v
          => v ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.IsPandorasBox, vw => vw.WdVersionSelection.Visibility, v
          => v ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible)
          .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.WdMode, vw => vw.WdModeChoice.SelectedItem)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.WdModes, vw => vw.WdModeChoice.ItemsSource)
          .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.WdAutoStartDelay, vw => vw.WdAutoStartDelayInput.Value)
          .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.WdAutoStartEnabled, vw => vw.WdAutoStartCheckBox.IsChecked)
          .DisposeWith(d);
        this.OneWayBind(ViewModel, vm => vm.PbModes, vw => vw.ModeChoice.ItemsSource)
          .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.PbMode, vw => vw.ModeChoice.SelectedItem)
          .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.Domain, vw => vw.DomainInput.Text)
          .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.PbAutoStart, vw => vw.PbAutoStartCheckBox.IsChecked)
          .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.PbAutoStartDelay, vw => vw.PbAutoStartDelayInput.Value)
          .DisposeWith(d);
        this.Bind(ViewModel, vm => vm.IsCheckProcessEnable, vw => vw.CheckProcessCheckBox.IsChecked)
          .DisposeWith(d);
        this.BindCommand(ViewModel, vm => vm.OkCommand, vw => vw.OkButton)
          .DisposeWith(d);

        // The window closes only after OkCommand finishes, so the view model is still
        // attached while the command runs.
        ViewModel.OkCommand.Subscribe(_ => Close())
          .DisposeWith(d);

        // Cancel only closes; OnClosing still runs through the Closing handler below.
        CancelButton.Click += (s, e) => Close();

        // Closing fires on every close path, including the OkCommand and Cancel closes above and
        // the window's own close button.
        Closing += (s, e) => ViewModel?.OnClosing(this);

        // Each click installs the comparer for the current flag and then flips it; from the
        // initial false state the first click sorts by name ascending, the second descending, the
        // third ascending again.
        NameHeader.MouseLeftButtonDown += (s, e) =>
        {
          if (_nameDescending)
          {
            DeviceListViewSource.CustomSort = new PbSystemEntityDescendingComparerByName();
          }
          else
          {
            DeviceListViewSource.CustomSort = new PbSystemEntityComparerByName();
          }

          _nameDescending = !_nameDescending;
        };
        // The view already starts with the ascending address comparer and _ipDescending false, so
        // the first click re-applies ascending order and the second switches to descending.
        AddressHeader.MouseLeftButtonDown += (s, e) =>
        {
          if (_ipDescending)
          {
            DeviceListViewSource.CustomSort = new PbSystemEntityDescendingComparerByAddress();
          }
          else
          {
            DeviceListViewSource.CustomSort = new PbSystemEntityComparerByAddress();
          }
          _ipDescending = !_ipDescending;
        };
      });
    }

    /// <summary>
    /// Set during activation and used by the header handlers; replacing CustomSort makes the
    /// ListCollectionView re-sort the grid.
    /// </summary>
    public ListCollectionView DeviceListViewSource { get; set; }
  }
}
