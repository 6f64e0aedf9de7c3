/*
 * Connects the export dialog to its view model each time the window activates. The bindings cover
 * the separator choice, the custom separator text, the header option, the folder path and the
 * device list, and they show either the device grid or a message depending on whether the list has
 * items. The grid is sorted through the device list's default collection view, starting ascending
 * by address. Clicking the Name or Address header swaps in another comparer and flips that
 * column's direction flag. Every way of closing runs the view model's OnClosing, and input
 * previews limit the custom separator box to one listed symbol.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Sellaza.Core;
using PB_ServerManagement.ViewModels;
using ReactiveUI;

namespace PB_ServerManagement.Views;

/// <summary>
/// Interaction logic file for the GatherPropertiesDialog window
/// </summary>
public partial class GatherPropertiesDialog : ReactiveWindow<GatherPropertiesViewModel>
{
    /// <summary>
    /// Direction for the next Address header click: false means that click applies the ascending
    /// comparer, true the descending one.
    /// </summary>
    private bool _ipDescending;
    private bool _nameDescending;

    public GatherPropertiesDialog()
    {
        InitializeComponent();
        this.WhenActivated(disposable =>
        {
            this.OneWayBind(ViewModel,
                    vm => vm.Separators,
                    vw => vw.SeparatorsRadioButtonsList.ItemsSource)
                .DisposeWith(disposable);

            this.Bind(ViewModel,
                    vm => vm.SelectedSeparator,
                    v => v.SeparatorsRadioButtonsList.SelectedItem)
                .DisposeWith(disposable);

            this.OneWayBind(ViewModel,
                    vm => vm.DeviceList,
                    vw => vw.DeviceGrid.ItemsSource)
                .DisposeWith(disposable);

            // This binding and the next one give opposite results, so exactly one of the message
            // and the grid is visible; an empty list shows the message.
            this.OneWayBind(ViewModel,
                    vm => vm.DeviceList,
                    vw => vw.MessageLabel.Visibility,
                    v => v.Any() ? Visibility.Collapsed : Visibility.Visible)
                .DisposeWith(disposable);

            this.OneWayBind(ViewModel,
                    vm => vm.DeviceList,
                    vw => vw.DeviceGrid.Visibility,
                    v => v.Any() ? Visibility.Visible : Visibility.Collapsed)
                .DisposeWith(disposable);

            this.Bind(ViewModel,
                    vm => vm.CanExecute,
                    vw => vw.OkButton.IsEnabled)
                .DisposeWith(disposable);

            this.Bind(ViewModel,
                    vm => vm.CustomSeparatorChar,
                    vw => vw.CustomSeparatorText.Text)
                .DisposeWith(disposable);

            // Enable custom separator text box only when selected in the list
            this.OneWayBind(ViewModel,
                    vm => vm.SelectedSeparator,
                    vw => vw.CustomSeparatorText.IsEnabled,
                    val => val.Equals(CsvSeparator.Custom.GetDescriptionFromEnumValue()))
                .DisposeWith(disposable);

            this.Bind(ViewModel,
                    vm => vm.IncludeHeaders,
                    v => v.IncludeHeaderCheckBox.IsChecked)
                .DisposeWith(disposable);

            this.Bind(ViewModel,
                    vm => vm.CsvFolderPath,
                    vw => vw.CsvFolderInput.Text)
                .DisposeWith(disposable);

            // The parameter stream emits this window once and never completes, so every execution
            // of BrowseCommand receives this window.
            this.BindCommand(ViewModel,
                    vm => vm.BrowseCommand,
                    vw => vw.BrowseButton,
                    Observable.Never<Window>().StartWith(this))
                .DisposeWith(disposable);

            // The grid displays the same collection, so it sorts through this shared default view;
            // the view is ascending by address until a header is clicked.
            DeviceListViewSource =
                CollectionViewSource.GetDefaultView(ViewModel.DeviceList) as ListCollectionView;

            if (DeviceListViewSource != null)
            {
                DeviceListViewSource.CustomSort = new PbSystemEntityComparerByAddress();
            }

            // Closing fires for OK, Cancel and the title-bar close alike, so OnClosing runs on
            // every close path.
            this.Closing += (s, e) => { ViewModel!.OnClosing(this); };

            // Human didn't click the X, they clicked OK.
            OkButton.Click += async (s, e) =>
            {
                // Awaiting the command first means its work has finished before Close triggers
                // OnClosing.
                await ViewModel!.OkCommand.Execute();
                Close();
            };

            CancelButton.Click += (s, e) => { Close(); };

            // The flag starts false, so the first click sorts ascending by name and the next one
            // descending.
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

            // The first click reapplies the initial ascending order, so the visible order only
            // changes from the second click on.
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

            // Validate the custom separator
            CustomSeparatorText.PreviewTextInput += (s, e) =>
            {
                if (s is not TextBox customTextBox)
                {
                    return;
                }
                // The pattern accepts exactly one character from the listed set; letters, digits
                // and multi-character input fail.
                var regex = new Regex("^[,;~!#$%^&*=+]$");
                var isValid = regex.Match(e.Text.ToString()).Success;
                // If there is already one character present in the texbox then
                // don't allow any further input.
                if (customTextBox.Text.Length == 1 || !isValid)
                {
                    e.Handled = true;
                }
            };

            CustomSeparatorText.PreviewKeyDown += (s, e) =>
            {
                // Block space, and tab once a character is present.
                if (s is not TextBox customTextBox || e.Key.Equals(Key.Space) || (e.Key.Equals(Key.Tab) && customTextBox.Text.Length == 1))
                {
                    e.Handled = true;
                }
            };
        });
    }

    /// <summary>
    /// This is reassigned on each activation and stays null if the default view is not a
    /// ListCollectionView.
    /// </summary>
    public ListCollectionView? DeviceListViewSource { get; set; }
}
