/*
 * Wires a date-and-time picker with a time zone to its view model: each of the seven selectors
 * fills its list one way from a view-model collection and binds its chosen item two ways, and the
 * apply button runs ApplyCommand.
 */
using PB_Menu.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;

namespace PB_Menu.Views;

public partial class DateTimeConfigurationView : ReactiveUserControl<DateTimeConfigurationViewModel>
{
    public DateTimeConfigurationView()
    {
        InitializeComponent();
        // The bindings are added to d, so they are removed when the view deactivates and made
        // again when it is next activated.
        this.WhenActivated(d =>
        {
            // Each list is bound before its selection, so a value coming from the view model can
            // match an entry that is already there.
            this.OneWayBind(ViewModel, vm => vm.TimeZones, vw => vw.TimeZoneSelection.ItemsSource).DisposeWith(d);
            // Choosing a zone writes SelectedTimeZone, and a change in the view model moves the
            // selection.
            this.Bind(ViewModel, vm => vm.SelectedTimeZone, vw => vw.TimeZoneSelection.SelectedItem).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.Years, vw => vw.YearSelection.ItemsSource).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.SelectedYear, vw => vw.YearSelection.SelectedItem).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.Months, vw => vw.MonthSelection.ItemsSource).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.SelectedMonth, vw => vw.MonthSelection.SelectedItem).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.Days, vw => vw.DaySelection.ItemsSource).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.SelectedDay, vw => vw.DaySelection.SelectedItem).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.Hours, vw => vw.HourSelection.ItemsSource).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.SelectedHour, vw => vw.HourSelection.SelectedItem).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.Minutes, vw => vw.MinuteSelection.ItemsSource).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.SelectedMinute, vw => vw.MinuteSelection.SelectedItem).DisposeWith(d);
            this.OneWayBind(ViewModel, vm => vm.Seconds, vw => vw.SecondSelection.ItemsSource).DisposeWith(d);
            this.Bind(ViewModel, vm => vm.SelectedSecond, vw => vw.SecondSelection.SelectedItem).DisposeWith(d);
            // The button click runs ApplyCommand, and the button's enabled state follows the
            // command's CanExecute.
            this.BindCommand(ViewModel, vm => vm.ApplyCommand, vw => vw.ApplyButton).DisposeWith(d);
        });
    }
}
