/*
 * Binds a date-and-time settings window to its view model. The time zone, year, month, day, hour,
 * minute and second combo boxes each get their list one way and their selection both ways. A
 * read-only text shows the chosen time, and the apply button runs the view model's command.
 */
using System.Reactive.Disposables;

using ReactiveUI;

using PB_ServerManagement.ViewModels;

namespace PB_ServerManagement.Views
{
    public partial class DateTimeSettingsDialog : ReactiveWindow<DateTimeSettingsViewModel>
    {
        public DateTimeSettingsDialog()
        {
            InitializeComponent();

            // Everything registered with d is disposed on deactivation and created again on the
            // next activation.
            this.WhenActivated(
                d =>
                {
                    // This field is display only: it shows a two-digit day and month, a four-digit
                    // year and 24-hour hours and minutes, with no seconds, and edits never reach
                    // the view model.
                    this.OneWayBind(ViewModel, vm => vm.SelectedTime, vw => vw.SelectedTime.Text,
                            v => v.ToString("dd/MM/yyyy HH:mm"))
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.TimeZones, vw => vw.TimeZoneSelection.ItemsSource)
                        .DisposeWith(d);
                    // Lists go one way because only the view model supplies the choices, while
                    // selections go both ways so a pick reaches it and its own changes show.
                    this.Bind(ViewModel, vm => vm.SelectedTimeZone, vw => vw.TimeZoneSelection.SelectedItem)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Years, vw => vw.YearSelection.ItemsSource)
                        .DisposeWith(d);
                    this.Bind(ViewModel, vm => vm.SelectedYear, vw => vw.YearSelection.SelectedItem)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Months, vw => vw.MonthSelection.ItemsSource)
                        .DisposeWith(d);
                    this.Bind(ViewModel, vm => vm.SelectedMonth, vw => vw.MonthSelection.SelectedItem)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Days, vw => vw.DaySelection.ItemsSource)
                        .DisposeWith(d);
                    this.Bind(ViewModel, vm => vm.SelectedDay, vw => vw.DaySelection.SelectedItem)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Hours, vw => vw.HourSelection.ItemsSource)
                        .DisposeWith(d);
                    this.Bind(ViewModel, vm => vm.SelectedHour, vw => vw.HourSelection.SelectedItem)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Minutes, vw => vw.MinuteSelection.ItemsSource)
                        .DisposeWith(d);
                    this.Bind(ViewModel, vm => vm.SelectedMinute, vw => vw.MinuteSelection.SelectedItem)
                        .DisposeWith(d);
                    this.OneWayBind(ViewModel, vm => vm.Seconds, vw => vw.SecondSelection.ItemsSource)
                        .DisposeWith(d);
                    this.Bind(ViewModel, vm => vm.SelectedSecond, vw => vw.SecondSelection.SelectedItem)
                        .DisposeWith(d);
                    // A click on the button invokes ApplyCommand, and the button's enabled state
                    // follows whether the command can execute.
                    this.BindCommand(ViewModel, vm => vm.ApplyCommand, vw => vw.ApplyButton)
                        .DisposeWith(d);
                }
            );
        }
    }
}
